// Stand-in for the native picture-report view of CM_INFOLib (CLSID b139352a-...), a Windows
// ActiveX control that can't be had here. It draws nothing: it keeps the shading and the
// properties it is given. Its event interface has no method, so it raises none.
using System.Collections.Generic;
using CM_INFOLib;

namespace StandIns
{
    public class XPICREPViewControl : StandInControl<_IXPICREPViewEvents>, IXPICREPView
    {
        private readonly Dictionary<tagPRV_PROPERTY, object> properties = new Dictionary<tagPRV_PROPERTY, object>();

        public uint ShadingPalette;
        public int Shading;

        public void SetPalIdxShading(uint ulPal, int dShad)
        {
            ShadingPalette = ulPal;
            Shading = dShad;
        }

        public void set_Property(tagPRV_PROPERTY code, object pVal) { properties[code] = pVal; }

        public object get_Property(tagPRV_PROPERTY code) { return Lookup(properties, code); }
    }
}
