// Stand-in for the native object inspector of CMGeoCtlLib (CLSID 3bcae4a4-...), a Windows ActiveX
// control that can't be had here. It keeps the objects and the alignment it is given, and raises
// SelectObject as the native control does when the user picks an object.
using System.Collections.Generic;
using CMGeoCtlLib;

namespace StandIns
{
    public class CMapObjectInspectorControl : StandInControl<_ICMapObjectInspectorEvents>, ICMapObjectInspector
    {
        public readonly List<object> Objects = new List<object>();

        public int Alignment { get; set; }

        public void AddObject(object value) { Objects.Add(value); }

        public void SelectObject(string selObjectGUID)
        {
            if (Sink != null)
                Sink.SelectObject(selObjectGUID);
        }
    }
}
