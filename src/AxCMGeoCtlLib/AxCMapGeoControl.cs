/*
 * Hosts a COM ActiveX map control inside a Windows Forms AxHost, so .NET code can call its members
 * and handle its events. AxHost calls AttachInterfaces to store the control's ICMapGeoControl
 * interface in ocx, then CreateSink to register an AxCMapGeoControlEventMulticaster as the COM
 * event sink; DetachSink later disconnects that sink through the saved cookie. Each wrapper method
 * or property checks ocx and forwards its arguments unchanged. Each incoming COM event is packed
 * into an event-argument object and passed through a RaiseOn method to the matching .NET event.
 * Whatever the handlers write into that object's in-out fields is then copied back to the control.
 */
namespace AxCMGeoCtlLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Windows.Forms;
    using CMGeoCtlLib;

    /// <summary>
    /// ClassInterfaceType.None makes COM see this sink only through the _ICMapGeoControlEvents
    /// interface it implements, with no class interface generated for it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCMapGeoControlEventMulticaster : _ICMapGeoControlEvents {
    
        /// <summary>
        /// The wrapper whose .NET events are raised; it is set once in the constructor and passed
        /// as both the target and the sender of each event.
        /// </summary>
        private AxCMapGeoControl parent;
        
        public AxCMapGeoControlEventMulticaster(AxCMapGeoControl parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// The event object's bHandled starts at 0, the int default, and goes back to the control
        /// through the out parameter. For example, a handler that sets e.bHandled = 1 makes the
        /// control receive 1, while no handler at all returns 0. Changes a handler makes to the
        /// coordinate fields are not sent back.
        /// </summary>
        public virtual void MouseAction(int uMsg, int nFlags, int nGeoPointLa, int nGeoPointFi, int nWinPointX, int nWinPointY, out int bHandled) {
            _ICMapGeoControlEvents_MouseActionEvent e = new _ICMapGeoControlEvents_MouseActionEvent(uMsg, nFlags, nGeoPointLa, nGeoPointFi, nWinPointX, nWinPointY);
            parent.RaiseOnMouseAction(parent, e);
            bHandled = e.bHandled;
        }
        
        /// <summary>
        /// Same round trip as MouseAction: only bHandled returns to the control. The two device
        /// context values arrive as plain ints and are passed through unconverted.
        /// </summary>
        public virtual void SelfDraw(int hdc, int hdcMem, out int bHandled) {
            _ICMapGeoControlEvents_SelfDrawEvent e = new _ICMapGeoControlEvents_SelfDrawEvent(hdc, hdcMem);
            parent.RaiseOnSelfDraw(parent, e);
            bHandled = e.bHandled;
        }
        
        /// <summary>
        /// There is no out or ref parameter here, so nothing a handler writes into the event object
        /// reaches the control.
        /// </summary>
        public virtual void ViewChanged(int scale, int la, int fi, int azimuth, int dataScale) {
            _ICMapGeoControlEvents_ViewChangedEvent e = new _ICMapGeoControlEvents_ViewChangedEvent(scale, la, fi, azimuth, dataScale);
            parent.RaiseOnViewChanged(parent, e);
        }
        
        /// <summary>
        /// Both objects are ref parameters, so a handler may replace them on the event object and
        /// the replacements are written back. With no handler, the original references are written
        /// back unchanged.
        /// </summary>
        public virtual void Antigrounding(int task, ref object pObjects, ref object pSectors) {
            _ICMapGeoControlEvents_AntigroundingEvent e = new _ICMapGeoControlEvents_AntigroundingEvent(task, pObjects, pSectors);
            parent.RaiseOnAntigrounding(parent, e);
            pObjects = e.pObjects;
            pSectors = e.pSectors;
        }
        
        public virtual void KeyAction(int uMsg, int wParam, int lParam, out int bHandled) {
            _ICMapGeoControlEvents_KeyActionEvent e = new _ICMapGeoControlEvents_KeyActionEvent(uMsg, wParam, lParam);
            parent.RaiseOnKeyAction(parent, e);
            bHandled = e.bHandled;
        }
        
        /// <summary>
        /// pX and pY are in-out. For example, the control passes pX = 10, a handler sets e.pX = 15,
        /// and the control gets 15 back, along with bHandled.
        /// </summary>
        public virtual void FrameAction(int uMsg, ref int pX, ref int pY, out int bHandled) {
            _ICMapGeoControlEvents_FrameActionEvent e = new _ICMapGeoControlEvents_FrameActionEvent(uMsg, pX, pY);
            parent.RaiseOnFrameAction(parent, e);
            pX = e.pX;
            pY = e.pY;
            bHandled = e.bHandled;
        }
        
        /// <summary>
        /// pData is in-out: after the handlers run, whatever e.pData holds, changed or not, is
        /// handed back to the control.
        /// </summary>
        public virtual void Notify(CMGeoCtlLib.tagGC_NOTIFY_CODE code, ref object pData) {
            _ICMapGeoControlEvents_NotifyEvent e = new _ICMapGeoControlEvents_NotifyEvent(code, pData);
            parent.RaiseOnNotify(parent, e);
            pData = e.pData;
        }
    }
    
    /// <summary>
    /// DefaultEvent names MouseAction as the designer's default event. The Clsid attribute and the
    /// base constructor argument carry the same class identifier, which AxHost uses to create the
    /// ActiveX control.
    /// </summary>
    [DefaultEvent("MouseAction")]
    [DesignTimeVisible(true)]
    [ClsidAttribute("{5381faa4-ad39-11d2-9bab-0080adb76cd2}")]
    public class AxCMapGeoControl : AxHost {
        
        /// <summary>
        /// Assigned only in AttachInterfaces, so it is null after construction and stays null if
        /// that cast fails. Every wrapper member tests it first and throws
        /// InvalidActiveXStateException while it is null.
        /// </summary>
        private CMGeoCtlLib.ICMapGeoControl ocx;
        
        /// <summary>
        /// Holds the sink object for as long as the connection made in CreateSink is live.
        /// </summary>
        private AxCMapGeoControlEventMulticaster eventMulticaster;
        
        /// <summary>
        /// Connection handle from CreateSink that DetachSink disconnects through. If CreateSink
        /// failed, this stays null and the resulting exception in DetachSink is swallowed by its
        /// catch.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Set only in Dispose(bool) and never cleared; WndProc and Dispose(bool) read it.
        /// </summary>
        private bool _HasDisposed;
        
        /// <summary>
        /// Only the class identifier string is passed to AxHost here. The ActiveX control is
        /// created later, and members throw until AttachInterfaces has filled ocx.
        /// </summary>
        public AxCMapGeoControl() : 
                base("5381faa4-ad39-11d2-9bab-0080adb76cd2") {
        }
        
        protected override void WndProc(ref Message m) {
            // While the COM interface is not yet attached or after disposal, messages skip the
            // AxHost processing and get only default processing, so window creation and teardown
            // still go through. Removing this guard would let base processing run against a
            // half-built or torn-down control.
            if ((ocx == null) || _HasDisposed) {
                DefWndProc(ref m);
                return;
            }
            base.WndProc(ref m);
        }
        
        /// <summary>
        /// Hides the inherited Dispose instead of overriding it. A call through a base-typed
        /// reference runs the inherited method, which also reaches the Dispose(bool) override
        /// below, so both paths share the same once-only guard.
        /// </summary>
        public new void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// Calling Dispose a second time returns quietly, so a container and explicit code may
        /// both dispose the same control.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (_HasDisposed)
                return;
            // The flag is set before base disposal so that WndProc stops passing AxHost the messages
            // that arrive while the ActiveX control is being torn down.
            _HasDisposed = true;
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Write-only on this wrapper; the current value is read back through GetWorkObject. The
        /// hidden serialization and Browsable(false) attributes keep the designer from showing it
        /// or writing it into generated setup code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(6)]
        public virtual string WorkObject {
            // Setting it before ocx is attached throws instead of saving the value for later, so
            // callers must wait until the control has been created.
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("WorkObject", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.WorkObject = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(19)]
        public virtual string CtlName {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Name;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("CtlName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Name = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(20)]
        public virtual string RegTopic {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RegTopic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.RegTopic;
            }
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("RegTopic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.RegTopic = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(24)]
        public virtual object _3DPoints {
            get {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("_3DPoints", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx._3DPoints;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [DispId(37)]
        public virtual string PalettePathName {
            set {
                if ((ocx == null)) {
                    throw new AxHost.InvalidActiveXStateException("PalettePathName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.PalettePathName = value;
            }
        }
        
        /// <summary>
        /// Raised from RaiseOnMouseAction. Subscribers answer the control by setting bHandled on
        /// the event object before returning.
        /// </summary>
        public event _ICMapGeoControlEvents_MouseActionEventHandler MouseAction;
        
        /// <summary>
        /// Each of these events is raised only from its matching RaiseOn method, which the
        /// multicaster calls when the control fires the COM event.
        /// </summary>
        public event _ICMapGeoControlEvents_SelfDrawEventHandler SelfDraw;
        public event _ICMapGeoControlEvents_ViewChangedEventHandler ViewChanged;
        public event _ICMapGeoControlEvents_AntigroundingEventHandler Antigrounding;
        public event _ICMapGeoControlEvents_KeyActionEventHandler KeyAction;
        public event _ICMapGeoControlEvents_FrameActionEventHandler FrameAction;
        public event _ICMapGeoControlEvents_NotifyEventHandler Notify;
        
        /// <summary>
        /// Stores an interface object under a tagGC_INTERFACE key; get_Interface below reads it
        /// back by the same key.
        /// </summary>
        public virtual void set_Interface(CMGeoCtlLib.tagGC_INTERFACE type, object pVal) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_Interface", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_Interface(type, pVal);
        }
        
        public virtual object get_Interface(CMGeoCtlLib.tagGC_INTERFACE type) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Interface", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_Interface(type);
        }
        
        /// <summary>
        /// Integer-valued settings keyed by tagGC_PROPERTY; get_Property reads a value back by the
        /// same key.
        /// </summary>
        public virtual void set_Property(CMGeoCtlLib.tagGC_PROPERTY type, int pVal) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_Property", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_Property(type, pVal);
        }
        
        public virtual int get_Property(CMGeoCtlLib.tagGC_PROPERTY type) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_Property", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_Property(type);
        }
        
        /// <summary>
        /// Forwarded directly, with no lock count kept on this side, so pairing each call with
        /// UnlockControl is left to the caller.
        /// </summary>
        public virtual void LockControl() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("LockControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.LockControl();
        }
        
        public virtual void UnlockControl() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("UnlockControl", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.UnlockControl();
        }
        
        /// <summary>
        /// The control fills pObjectsArray; its contents and element type come from the control
        /// unchanged.
        /// </summary>
        public virtual void SearchGeoObjects(int nGeoPointLa, int nGeoPointFi, int nOffset, out object pObjectsArray) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SearchGeoObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SearchGeoObjects(nGeoPointLa, nGeoPointFi, nOffset, out pObjectsArray);
        }
        
        /// <summary>
        /// The printer device context is passed as an int, together with the clip rectangle and a
        /// resolution in the control's own units.
        /// </summary>
        public virtual void PrintPage(int hPrintDC, int nClipLeft, int nClipTop, int nClipRight, int nClipBottom, double resolution) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PrintPage", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PrintPage(hPrintDC, nClipLeft, nClipTop, nClipRight, nClipBottom, resolution);
        }
        
        public virtual void Overview() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Overview", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Overview();
        }
        
        /// <summary>
        /// Takes untyped objects, while GetParams returns typed values; for example, scale comes
        /// back as a double there but arrives as an int in ViewChanged.
        /// </summary>
        public virtual void PutParams(object scale, object la, object fi, object azimuth, object dataScale) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PutParams", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PutParams(scale, la, fi, azimuth, dataScale);
        }
        
        /// <summary>
        /// All five values come from the control through out parameters in one call.
        /// </summary>
        public virtual void GetParams(out double scale, out int la, out int fi, out int azimuth, out int dataScale) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetParams", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GetParams(out scale, out la, out fi, out azimuth, out dataScale);
        }
        
        public virtual void Back() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Back", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Back();
        }
        
        public virtual void PutVesselCenter(double la, double fi, double course, double speed) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PutVesselCenter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PutVesselCenter(la, fi, course, speed);
        }
        
        /// <summary>
        /// Returns integer coordinates; Dev2Geo below returns doubles for the same device point,
        /// and GeoNorm2Dev reverses this conversion.
        /// </summary>
        public virtual void Dev2GeoNorm(int x, int y, out int normLat, out int normLon) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Dev2GeoNorm", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Dev2GeoNorm(x, y, out normLat, out normLon);
        }
        
        public virtual void Dev2Geo(int x, int y, out double lat, out double lon) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Dev2Geo", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Dev2Geo(x, y, out lat, out lon);
        }
        
        public virtual void GeoNorm2Dev(int normLat, int normLon, out int x, out int y) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GeoNorm2Dev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.GeoNorm2Dev(normLat, normLon, out x, out y);
        }
        
        /// <summary>
        /// Unlike the other wrappers, this method does not pass control exceptions on to the
        /// caller.
        /// </summary>
        public virtual void Geo2Dev(double lat, double lon, out int x, out int y) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Geo2Dev", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // Any exception from the control is swallowed and both outputs are set to 0. A failed
            // conversion therefore looks the same to the caller as a point that maps to (0, 0).
            // The catch must assign both because C# requires out parameters to be set on every
            // path.
            try {
                ocx.Geo2Dev(lat, lon, out x, out y);
            }
            catch {
                x = 0;
                y = 0;
            }
        }
        
        /// <summary>
        /// The value is passed as an untyped object; its expected type depends on the tagGP_PARAMS
        /// index.
        /// </summary>
        public virtual void PutPresentationParam(CMGeoCtlLib.tagGP_PARAMS index, object val) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("PutPresentationParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.PutPresentationParam(index, val);
        }
        
        public virtual object GetPresentationParam(CMGeoCtlLib.tagGP_PARAMS index) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetPresentationParam", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetPresentationParam(index);
        }
        
        /// <summary>
        /// The parameter order puts fi before la for each corner, south-west then north-east. Most
        /// other methods here take la first.
        /// </summary>
        public virtual void OverviewRect(double sW_Fi, double sW_La, double nE_Fi, double nE_La) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("OverviewRect", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.OverviewRect(sW_Fi, sW_La, nE_Fi, nE_La);
        }
        
        public virtual void SetPalette(int newVal, int iPalette) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetPalette", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetPalette(newVal, iPalette);
        }
        
        /// <summary>
        /// The name and the database object are forwarded as given.
        /// </summary>
        public virtual void AddDatabase(string databaseName, object pDatabase) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AddDatabase", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.AddDatabase(databaseName, pDatabase);
        }
        
        /// <summary>
        /// Returns a string from the control and fills pIGeoDatabase through an out parameter;
        /// GetDataSetUnderPos2 below has the same shape.
        /// </summary>
        public virtual string GetDataSetUnderPos(double la, double fi, out object pIGeoDatabase) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDataSetUnderPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataSetUnderPos(la, fi, out pIGeoDatabase);
        }
        
        public virtual CMGeoCtlLib.tagGC_SCALESTATE GetScaleState(double la, double fi) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetScaleState", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetScaleState(la, fi);
        }
        
        public virtual void SetManualCenter(int x, int y) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetManualCenter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetManualCenter(x, y);
        }
        
        public virtual void SearchMarinerObjects(int la, int fi, int nOffset, out object pObjectsArray) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SearchMarinerObjects", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SearchMarinerObjects(la, fi, nOffset, out pObjectsArray);
        }
        
        /// <summary>
        /// Returns a single object from the control, unconverted, rather than a string plus an out
        /// parameter.
        /// </summary>
        public virtual object GetDataSetsUnderPos(double la, double fi) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDataSetsUnderPos", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataSetsUnderPos(la, fi);
        }
        
        public virtual void MarkPosition(double la, double fi) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("MarkPosition", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.MarkPosition(la, fi);
        }
        
        public virtual void EnsureVisible(string databaseName, string dSName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("EnsureVisible", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.EnsureVisible(databaseName, dSName);
        }
        
        public virtual void Geo23D(double lat, double lon, out double x, out double y) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Geo23D", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Geo23D(lat, lon, out x, out y);
        }
        
        /// <summary>
        /// Shorter overload: forwards to the control with bMapMargins fixed at 0.
        /// </summary>
        public virtual void DrawGrid(object pIGeoSymbolization, object pIGeoProjection, int hdc, int left, int top, int right, int bottom) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DrawGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DrawGrid(pIGeoSymbolization, pIGeoProjection, hdc, left, top, right, bottom, 0);
        }
        
        /// <summary>
        /// Full overload: bMapMargins is passed through as given.
        /// </summary>
        public virtual void DrawGrid(object pIGeoSymbolization, object pIGeoProjection, int hdc, int left, int top, int right, int bottom, int bMapMargins) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DrawGrid", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.DrawGrid(pIGeoSymbolization, pIGeoProjection, hdc, left, top, right, bottom, bMapMargins);
        }
        
        /// <summary>
        /// Reads what the write-only WorkObject property sets.
        /// </summary>
        public virtual string GetWorkObject() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetWorkObject", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetWorkObject();
        }
        
        public virtual string GetDataSetUnderPos2(double la, double fi, out object pIGeoDatabase) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("GetDataSetUnderPos2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.GetDataSetUnderPos2(la, fi, out pIGeoDatabase);
        }
        
        public virtual void Draw(CMGeoCtlLib.tagGC_DRAWELEMENT element, object pIGeoSymbolization, object canvas) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Draw", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.Draw(element, pIGeoSymbolization, canvas);
        }
        
        /// <summary>
        /// Filter objects are keyed by database name; get_DataSetFilter below reads one back by the
        /// same name.
        /// </summary>
        public virtual void set_DataSetFilter(string databaseName, object pFilter) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("set_DataSetFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.set_DataSetFilter(databaseName, pFilter);
        }
        
        public virtual object get_DataSetFilter(string databaseName) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("get_DataSetFilter", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return ocx.get_DataSetFilter(databaseName);
        }
        
        public virtual void SetResolution(int xResolutionDPM, int yResolutionDPM) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetResolution", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetResolution(xResolutionDPM, yResolutionDPM);
        }
        
        /// <summary>
        /// Six doubles are forwarded in the order given, with no checks on this side.
        /// </summary>
        public virtual void SetVessel(double lat, double lon, double cOG, double sOG, double hDG, double sTW) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SetVessel", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.SetVessel(lat, lon, cOG, sOG, hDG, sTW);
        }
        
        public virtual void IsOnScreen(double lat, double lon) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsOnScreen", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.IsOnScreen(lat, lon);
        }
        
        /// <summary>
        /// pvarLayers is passed by ref, so the control may replace the caller's object.
        /// </summary>
        public virtual void InvalidateScene(ref object pvarLayers) {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("InvalidateScene", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.InvalidateScene(ref pvarLayers);
        }
        
        public virtual void RedrawScene() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("RedrawScene", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.RedrawScene();
        }
        
        public virtual void ClearScene() {
            if ((ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("ClearScene", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            ocx.ClearScene();
        }
        
        /// <summary>
        /// AxHost calls this after AttachInterfaces. Exceptions are swallowed, so if the connection
        /// fails the control is still hosted but no .NET events are raised. If the cookie
        /// constructor throws, eventMulticaster may already be set while cookie stays null.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxCMapGeoControlEventMulticaster(this);
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_ICMapGeoControlEvents));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Disconnects the sink registered by CreateSink. Exceptions, including the one from a null
        /// cookie, are swallowed so teardown continues.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// If the cast to ICMapGeoControl fails, the exception is swallowed and ocx stays null.
        /// After that, every wrapper member throws InvalidActiveXStateException, and WndProc gives
        /// all messages only default processing.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((CMGeoCtlLib.ICMapGeoControl)(this.GetOcx()));
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// With no subscribers, the event object is left as the multicaster built it, so bHandled
        /// goes back to the control as 0.
        /// </summary>
        internal void RaiseOnMouseAction(object sender, _ICMapGeoControlEvents_MouseActionEvent e) {
            if ((MouseAction != null)) {
                MouseAction(sender, e);
            }
        }
        
        internal void RaiseOnSelfDraw(object sender, _ICMapGeoControlEvents_SelfDrawEvent e) {
            if ((SelfDraw != null)) {
                SelfDraw(sender, e);
            }
        }
        
        internal void RaiseOnViewChanged(object sender, _ICMapGeoControlEvents_ViewChangedEvent e) {
            if ((ViewChanged != null)) {
                ViewChanged(sender, e);
            }
        }
        
        internal void RaiseOnAntigrounding(object sender, _ICMapGeoControlEvents_AntigroundingEvent e) {
            if ((Antigrounding != null)) {
                Antigrounding(sender, e);
            }
        }
        
        internal void RaiseOnKeyAction(object sender, _ICMapGeoControlEvents_KeyActionEvent e) {
            if ((KeyAction != null)) {
                KeyAction(sender, e);
            }
        }
        
        internal void RaiseOnFrameAction(object sender, _ICMapGeoControlEvents_FrameActionEvent e) {
            if ((FrameAction != null)) {
                FrameAction(sender, e);
            }
        }
        
        internal void RaiseOnNotify(object sender, _ICMapGeoControlEvents_NotifyEvent e) {
            if ((Notify != null)) {
                Notify(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Public mutable fields carry the event data. The multicaster copies back only bHandled, so
    /// writes to the other fields do not reach the control.
    /// </summary>
    public class _ICMapGeoControlEvents_MouseActionEvent {
        public int uMsg;
        
        public int nFlags;
        
        public int nGeoPointLa;
        
        public int nGeoPointFi;
        
        public int nWinPointX;
        
        public int nWinPointY;
        
        public int bHandled;
        
        public _ICMapGeoControlEvents_MouseActionEvent(int uMsg, int nFlags, int nGeoPointLa, int nGeoPointFi, int nWinPointX, int nWinPointY) {
            this.uMsg = uMsg;
            this.nFlags = nFlags;
            this.nGeoPointLa = nGeoPointLa;
            this.nGeoPointFi = nGeoPointFi;
            this.nWinPointX = nWinPointX;
            this.nWinPointY = nWinPointY;
        }
    }
    
    /// <summary>
    /// Only bHandled is read back after the handlers run; hdc and hdcMem are inputs.
    /// </summary>
    public class _ICMapGeoControlEvents_SelfDrawEvent {
        public int hdc;
        
        public int hdcMem;
        
        public int bHandled;
        
        public _ICMapGeoControlEvents_SelfDrawEvent(int hdc, int hdcMem) {
            this.hdc = hdc;
            this.hdcMem = hdcMem;
        }
    }
    
    /// <summary>
    /// All fields are inputs; ViewChanged sends nothing back to the control.
    /// </summary>
    public class _ICMapGeoControlEvents_ViewChangedEvent {
        public int scale;
        
        public int la;
        
        public int fi;
        
        public int azimuth;
        
        public int dataScale;
        
        public _ICMapGeoControlEvents_ViewChangedEvent(int scale, int la, int fi, int azimuth, int dataScale) {
            this.scale = scale;
            this.la = la;
            this.fi = fi;
            this.azimuth = azimuth;
            this.dataScale = dataScale;
        }
    }
    
    /// <summary>
    /// pObjects and pSectors are both read back after the handlers, so replacing either one here
    /// changes what the control receives.
    /// </summary>
    public class _ICMapGeoControlEvents_AntigroundingEvent {
        public int task;
        
        public object pObjects;
        
        public object pSectors;
        
        public _ICMapGeoControlEvents_AntigroundingEvent(int task, object pObjects, object pSectors) {
            this.task = task;
            this.pObjects = pObjects;
            this.pSectors = pSectors;
        }
    }
    
    /// <summary>
    /// uMsg, wParam and lParam are inputs; bHandled is the only field the control gets back.
    /// </summary>
    public class _ICMapGeoControlEvents_KeyActionEvent {
        public int uMsg;
        
        public int wParam;
        
        public int lParam;
        
        public int bHandled;
        
        public _ICMapGeoControlEvents_KeyActionEvent(int uMsg, int wParam, int lParam) {
            this.uMsg = uMsg;
            this.wParam = wParam;
            this.lParam = lParam;
        }
    }
    
    /// <summary>
    /// pX, pY and bHandled are read back; uMsg is an input only.
    /// </summary>
    public class _ICMapGeoControlEvents_FrameActionEvent {
        public int uMsg;
        
        public int pX;
        
        public int pY;
        
        public int bHandled;
        
        public _ICMapGeoControlEvents_FrameActionEvent(int uMsg, int pX, int pY) {
            this.uMsg = uMsg;
            this.pX = pX;
            this.pY = pY;
        }
    }
    
    /// <summary>
    /// pData is read back after the handlers; code is an input only.
    /// </summary>
    public class _ICMapGeoControlEvents_NotifyEvent {
        public CMGeoCtlLib.tagGC_NOTIFY_CODE code;
        
        public object pData;
        
        public _ICMapGeoControlEvents_NotifyEvent(CMGeoCtlLib.tagGC_NOTIFY_CODE code, object pData) {
            this.code = code;
            this.pData = pData;
        }
    }
    
    /// <summary>
    /// Each delegate takes the wrapper as sender and the matching event object, whose writable
    /// fields carry the answer back to the control.
    /// </summary>
    public delegate void _ICMapGeoControlEvents_MouseActionEventHandler(object sender, _ICMapGeoControlEvents_MouseActionEvent e);
    
    public delegate void _ICMapGeoControlEvents_SelfDrawEventHandler(object sender, _ICMapGeoControlEvents_SelfDrawEvent e);
    
    public delegate void _ICMapGeoControlEvents_ViewChangedEventHandler(object sender, _ICMapGeoControlEvents_ViewChangedEvent e);
    
    public delegate void _ICMapGeoControlEvents_AntigroundingEventHandler(object sender, _ICMapGeoControlEvents_AntigroundingEvent e);
    
    public delegate void _ICMapGeoControlEvents_KeyActionEventHandler(object sender, _ICMapGeoControlEvents_KeyActionEvent e);
    
    public delegate void _ICMapGeoControlEvents_FrameActionEventHandler(object sender, _ICMapGeoControlEvents_FrameActionEvent e);
    
    public delegate void _ICMapGeoControlEvents_NotifyEventHandler(object sender, _ICMapGeoControlEvents_NotifyEvent e);
}
