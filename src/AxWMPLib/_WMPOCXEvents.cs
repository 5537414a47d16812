/*
 * Bundles the values of one media player event into one object, so a handler gets them as a whole.
 * Each constructor is the only code in its class: it copies its parameters, in the order given,
 * into the fields of the same names, with no check, conversion or copy of the objects they refer
 * to. Null strings and null objects are stored as they are. The fields are public and not
 * readonly, so any code holding an instance can change them, and if one instance reaches several
 * handlers, a change made by one is seen by those that read it later. The classes share no state
 * and need no order of calls, and the WMPLib types they name are only held and handed on.
 */
namespace AxWMPLib {
    
    
    /// <summary>
    /// Each class carries the arguments of one of the player's events, one public field for each,
    /// for the handler types in AxWMPLib.cs.
    /// </summary>
    public class _WMPOCXEvents_EndOfStreamEvent {
        /// <summary>
        /// result is held as a plain int. The class gives its values no meaning and checks no
        /// range, so any int, negative ones included, is kept as passed; the disconnect class below
        /// does the same with its result.
        /// </summary>
        public int result;
        
        public _WMPOCXEvents_EndOfStreamEvent(int result) {
            this.result = result;
        }
    }
    
    public class _WMPOCXEvents_MediaErrorEvent {
        /// <summary>
        /// The media item is typed object, so the constructor accepts anything, null included. A
        /// handler must cast it to the type it expects, and a wrong cast throws
        /// InvalidCastException in the handler, not here; the other object fields in this file work
        /// the same way.
        /// </summary>
        public object pMediaObject;
        
        public _WMPOCXEvents_MediaErrorEvent(object pMediaObject) {
            this.pMediaObject = pMediaObject;
        }
    }
    
    public class _WMPOCXEvents_OpenStateChangeEvent {
        /// <summary>
        /// The state is kept as a raw int rather than an enum, so nothing limits it to known
        /// states; the play state class below stores its newState the same way.
        /// </summary>
        public int newState;
        
        public _WMPOCXEvents_OpenStateChangeEvent(int newState) {
            this.newState = newState;
        }
    }
    
    public class _WMPOCXEvents_PlayStateChangeEvent {
        public int newState;
        
        public _WMPOCXEvents_PlayStateChangeEvent(int newState) {
            this.newState = newState;
        }
    }
    
    public class _WMPOCXEvents_WarningEvent {
        public int warningType;
        
        public int param;
        
        public string description;
        
        /// <summary>
        /// warningType and param are both int, so swapping them at a call still compiles and
        /// silently fills the wrong fields; description may be null or empty and is kept as given.
        /// </summary>
        public _WMPOCXEvents_WarningEvent(int warningType, int param, string description) {
            this.warningType = warningType;
            this.param = param;
            this.description = description;
        }
    }
    
    public class _WMPOCXEvents_CurrentItemChangeEvent {
        public object pdispMedia;
        
        public _WMPOCXEvents_CurrentItemChangeEvent(object pdispMedia) {
            this.pdispMedia = pdispMedia;
        }
    }
    
    public class _WMPOCXEvents_CurrentMediaItemAvailableEvent {
        public string bstrItemName;
        
        public _WMPOCXEvents_CurrentMediaItemAvailableEvent(string bstrItemName) {
            this.bstrItemName = bstrItemName;
        }
    }
    
    public class _WMPOCXEvents_CurrentPlaylistChangeEvent {
        /// <summary>
        /// change is a WMPLib enum, but C# does not restrict an enum to its named members, so any
        /// int cast to this type is accepted and stored unchanged.
        /// </summary>
        public WMPLib.WMPPlaylistChangeEventType change;
        
        public _WMPOCXEvents_CurrentPlaylistChangeEvent(WMPLib.WMPPlaylistChangeEventType change) {
            this.change = change;
        }
    }
    
    public class _WMPOCXEvents_CurrentPlaylistItemAvailableEvent {
        public string bstrItemName;
        
        public _WMPOCXEvents_CurrentPlaylistItemAvailableEvent(string bstrItemName) {
            this.bstrItemName = bstrItemName;
        }
    }
    
    public class _WMPOCXEvents_DeviceConnectEvent {
        /// <summary>
        /// The device is held by reference: the constructor neither copies it nor calls anything on
        /// it, so the field refers to the very object the caller passed.
        /// </summary>
        public WMPLib.IWMPSyncDevice pDevice;
        
        public _WMPOCXEvents_DeviceConnectEvent(WMPLib.IWMPSyncDevice pDevice) {
            this.pDevice = pDevice;
        }
    }
    
    public class _WMPOCXEvents_DeviceDisconnectEvent {
        public WMPLib.IWMPSyncDevice pDevice;
        
        public _WMPOCXEvents_DeviceDisconnectEvent(WMPLib.IWMPSyncDevice pDevice) {
            this.pDevice = pDevice;
        }
    }
    
    public class _WMPOCXEvents_DeviceStatusChangeEvent {
        public WMPLib.IWMPSyncDevice pDevice;
        
        public WMPLib.WMPDeviceStatus newStatus;
        
        /// <summary>
        /// newStatus is the status as passed with the event, stored next to the device; it is not
        /// read back from pDevice, so the two can differ if the device changes afterwards.
        /// </summary>
        public _WMPOCXEvents_DeviceStatusChangeEvent(WMPLib.IWMPSyncDevice pDevice, WMPLib.WMPDeviceStatus newStatus) {
            this.pDevice = pDevice;
            this.newStatus = newStatus;
        }
    }
    
    public class _WMPOCXEvents_DeviceSyncErrorEvent {
        public WMPLib.IWMPSyncDevice pDevice;
        
        public object pMedia;
        
        /// <summary>
        /// pMedia is typed object while pDevice keeps its WMPLib interface type, so only the media
        /// item needs a cast in a handler.
        /// </summary>
        public _WMPOCXEvents_DeviceSyncErrorEvent(WMPLib.IWMPSyncDevice pDevice, object pMedia) {
            this.pDevice = pDevice;
            this.pMedia = pMedia;
        }
    }
    
    public class _WMPOCXEvents_DeviceSyncStateChangeEvent {
        public WMPLib.IWMPSyncDevice pDevice;
        
        public WMPLib.WMPSyncState newState;
        
        public _WMPOCXEvents_DeviceSyncStateChangeEvent(WMPLib.IWMPSyncDevice pDevice, WMPLib.WMPSyncState newState) {
            this.pDevice = pDevice;
            this.newState = newState;
        }
    }
    
    public class _WMPOCXEvents_DisconnectEvent {
        public int result;
        
        public _WMPOCXEvents_DisconnectEvent(int result) {
            this.result = result;
        }
    }
    
    public class _WMPOCXEvents_DomainChangeEvent {
        public string strDomain;
        
        public _WMPOCXEvents_DomainChangeEvent(string strDomain) {
            this.strDomain = strDomain;
        }
    }
    
    public class _WMPOCXEvents_DoubleClickEvent {
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        /// <summary>
        /// The parameters come in the order button, shift state, x, y. The two shorts share a type
        /// and so do the two ints, so swapped arguments compile and fill the wrong fields; the
        /// mouse down, move and up classes below use the same layout and order.
        /// </summary>
        public _WMPOCXEvents_DoubleClickEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _WMPOCXEvents_DurationUnitChangeEvent {
        public int newDurationUnit;
        
        public _WMPOCXEvents_DurationUnitChangeEvent(int newDurationUnit) {
            this.newDurationUnit = newDurationUnit;
        }
    }
    
    public class _WMPOCXEvents_KeyDownEvent {
        public short nKeyCode;
        
        public short nShiftState;
        
        /// <summary>
        /// Key down and key up carry the same two shorts, key code first and shift state second,
        /// while key press carries a single short with no shift state.
        /// </summary>
        public _WMPOCXEvents_KeyDownEvent(short nKeyCode, short nShiftState) {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }
    
    public class _WMPOCXEvents_KeyPressEvent {
        public short nKeyAscii;
        
        public _WMPOCXEvents_KeyPressEvent(short nKeyAscii) {
            this.nKeyAscii = nKeyAscii;
        }
    }
    
    public class _WMPOCXEvents_KeyUpEvent {
        public short nKeyCode;
        
        public short nShiftState;
        
        public _WMPOCXEvents_KeyUpEvent(short nKeyCode, short nShiftState) {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }
    
    public class _WMPOCXEvents_MarkerHitEvent {
        public int markerNum;
        
        public _WMPOCXEvents_MarkerHitEvent(int markerNum) {
            this.markerNum = markerNum;
        }
    }
    
    public class _WMPOCXEvents_MediaChangeEvent {
        public object item;
        
        public _WMPOCXEvents_MediaChangeEvent(object item) {
            this.item = item;
        }
    }
    
    public class _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent {
        public string bstrAttribName;
        
        public string bstrAttribVal;
        
        public _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent(string bstrAttribName, string bstrAttribVal) {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }
    
    public class _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent {
        public string bstrAttribName;
        
        public string bstrOldAttribVal;
        
        public string bstrNewAttribVal;
        
        /// <summary>
        /// The old value comes before the new one, and all three parameters are strings, so the
        /// compiler won't catch a swap of old and new; any of them may be null and is stored as
        /// given.
        /// </summary>
        public _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent(string bstrAttribName, string bstrOldAttribVal, string bstrNewAttribVal) {
            this.bstrAttribName = bstrAttribName;
            this.bstrOldAttribVal = bstrOldAttribVal;
            this.bstrNewAttribVal = bstrNewAttribVal;
        }
    }
    
    public class _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent {
        public string bstrAttribName;
        
        public string bstrAttribVal;
        
        public _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent(string bstrAttribName, string bstrAttribVal) {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }
    
    public class _WMPOCXEvents_ModeChangeEvent {
        public string modeName;
        
        public bool newValue;
        
        /// <summary>
        /// modeName is stored as passed, null included, and paired with a bool, so the event can
        /// only carry an on or off value for the mode.
        /// </summary>
        public _WMPOCXEvents_ModeChangeEvent(string modeName, bool newValue) {
            this.modeName = modeName;
            this.newValue = newValue;
        }
    }
    
    public class _WMPOCXEvents_MouseDownEvent {
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        public _WMPOCXEvents_MouseDownEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _WMPOCXEvents_MouseMoveEvent {
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        public _WMPOCXEvents_MouseMoveEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _WMPOCXEvents_MouseUpEvent {
        public short nButton;
        
        public short nShiftState;
        
        public int fX;
        
        public int fY;
        
        public _WMPOCXEvents_MouseUpEvent(short nButton, short nShiftState, int fX, int fY) {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }
    
    public class _WMPOCXEvents_OpenPlaylistSwitchEvent {
        public object pItem;
        
        public _WMPOCXEvents_OpenPlaylistSwitchEvent(object pItem) {
            this.pItem = pItem;
        }
    }
    
    public class _WMPOCXEvents_PlaylistChangeEvent {
        public object playlist;
        
        public WMPLib.WMPPlaylistChangeEventType change;
        
        /// <summary>
        /// playlist is typed object, as with the other media items here, and change is the same
        /// WMPLib enum as in the current playlist change class, with no check that its value is a
        /// named member.
        /// </summary>
        public _WMPOCXEvents_PlaylistChangeEvent(object playlist, WMPLib.WMPPlaylistChangeEventType change) {
            this.playlist = playlist;
            this.change = change;
        }
    }
    
    public class _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent {
        public string bstrPlaylistName;
        
        public _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent(string bstrPlaylistName) {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }
    
    public class _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent {
        public string bstrPlaylistName;
        
        public _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent(string bstrPlaylistName) {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }
    
    public class _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent {
        public string bstrPlaylistName;
        
        public bool varfIsDeleted;
        
        /// <summary>
        /// varfIsDeleted is a bool stored next to the name, so one class carries both setting and
        /// clearing the deleted mark.
        /// </summary>
        public _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent(string bstrPlaylistName, bool varfIsDeleted) {
            this.bstrPlaylistName = bstrPlaylistName;
            this.varfIsDeleted = varfIsDeleted;
        }
    }
    
    public class _WMPOCXEvents_PositionChangeEvent {
        public double oldPosition;
        
        public double newPosition;
        
        /// <summary>
        /// The old position comes before the new one. Both are doubles and nothing ties them
        /// together, so the new one may be lower than, equal to or higher than the old, and a NaN
        /// or infinity passed in is kept.
        /// </summary>
        public _WMPOCXEvents_PositionChangeEvent(double oldPosition, double newPosition) {
            this.oldPosition = oldPosition;
            this.newPosition = newPosition;
        }
    }
    
    public class _WMPOCXEvents_ScriptCommandEvent {
        public string scType;
        
        public string param;
        
        /// <summary>
        /// Both parameters are strings, type first and parameter second, so a swap compiles
        /// unnoticed; each is stored as passed, null included.
        /// </summary>
        public _WMPOCXEvents_ScriptCommandEvent(string scType, string param) {
            this.scType = scType;
            this.param = param;
        }
    }
}
