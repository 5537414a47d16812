// Stand-in for the media player's WMPLib type library: bare declarations of the types that the
// event handler types in src/AxWMPLib name.
namespace WMPLib
{
    public interface IWMPSyncDevice
    {
    }

    public enum WMPDeviceStatus { }

    public enum WMPSyncState { }

    public enum WMPPlaylistChangeEventType { }
}
