// Stand-in for the native tide port list of CM_INFOLib (CLSID ca0dd34a-...), a Windows ActiveX
// control that can't be had here. It keeps the port list it is given; Select picks one port of it
// as the user does, and raises SelectChanged with that port.
using System.Collections;
using CM_INFOLib;

namespace StandIns
{
    public class TidesPortListControl : StandInControl<_ITidesPortListEvents>, ITidesPortList
    {
        public object PortList;

        public object Selected { get; private set; }

        public void SetPortList(object portList) { PortList = portList; }

        public void Select(int index)
        {
            Selected = ((IList)PortList)[index];
            if (Sink != null)
                Sink.SelectChanged(Selected);
        }
    }
}
