// Stand-in for the native depth contour view of CM_INFOLib (CLSID cbe9cfe2-...), a Windows
// ActiveX control that can't be had here. It draws no contours: it keeps what it is given.
using CM_INFOLib;

namespace StandIns
{
    public class XContoursViewControl : IXContoursView
    {
        public object PresParams, ColorMap;
        public double SafetyContour;

        public int Palette { get; set; }

        public void SetContoursData(object pIPresParams, object pIColorMap, double safetyContour)
        {
            PresParams = pIPresParams;
            ColorMap = pIColorMap;
            SafetyContour = safetyContour;
        }
    }
}
