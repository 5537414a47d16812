// Stand-in for the native object inspector of CM_INFOLib (CLSID 19262067-...), a Windows ActiveX
// control that can't be had here. It holds the info it is given: each entry an object[] whose
// first item is an object's guid and the rest that object's attributes. It names object classes
// from a small table of S-57 object class codes, and raises SelectObject as the native control
// does when the user picks an object.
using System;
using System.Collections.Generic;
using System.Linq;
using CM_INFOLib;

namespace StandIns
{
    public class XObjectInspectorControl : StandInControl<_IXObjectInspectorEvents>, IXObjectInspector
    {
        private static readonly Dictionary<int, string[]> ObjectClasses = new Dictionary<int, string[]>
        {
            { 30, new[] { "Coastline", "COALNE" } },
            { 42, new[] { "Depth area", "DEPARE" } },
            { 43, new[] { "Depth contour", "DEPCNT" } },
            { 71, new[] { "Land area", "LNDARE" } },
            { 75, new[] { "Light", "LIGHTS" } },
            { 86, new[] { "Obstruction", "OBSTRN" } },
            { 159, new[] { "Wreck", "WRECKS" } },
        };

        private readonly List<object> info = new List<object>();
        private string selectedGuid;
        private object selectedOwner;

        public object DataSet { get { return info.ToArray(); } }

        public void SetInfo(object value)
        {
            info.Clear();
            info.Add(value);
        }

        public void AddInfo(object value) { info.Add(value); }

        public void HOCode2Name(int code, out string reVal, out string pAbbreviation)
        {
            string[] names;
            if (!ObjectClasses.TryGetValue(code, out names))
                names = new[] { "", "" };
            reVal = names[0];
            pAbbreviation = names[1];
        }

        /// <summary>
        /// The attributes held for the guid, one entry a line.
        /// </summary>
        public string FormatAttributes(object pIGeoDatabase, string pguid)
        {
            return string.Join(Environment.NewLine, info.OfType<object[]>()
                .Where(entry => entry.Length > 0 && Equals(entry[0], pguid))
                .Select(entry => string.Join(", ", entry.Skip(1))));
        }

        public void GetSelectedObject(out string pguid, out object ppOwner)
        {
            pguid = selectedGuid;
            ppOwner = selectedOwner;
        }

        public void SelectObject(string selObjectGUID, object pOwner, bool dblClk)
        {
            if (Sink != null)
                Sink.SelectObject(selObjectGUID, ref pOwner, dblClk ? 1 : 0);
            selectedGuid = selObjectGUID;
            selectedOwner = pOwner;
        }
    }
}
