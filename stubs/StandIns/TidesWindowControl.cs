// Stand-in for the native tide curve window of CM_INFOLib (CLSID ca0dd34d-...), a Windows ActiveX
// control that can't be had here. It predicts no tide: it keeps the port, scale, calculation and
// properties it is given, and raises MouseAction as the native control does when the user points
// at the curve.
using System.Collections.Generic;
using CM_INFOLib;

namespace StandIns
{
    public class TidesWindowControl : StandInControl<_ITidesWindowEvents>, ITidesWindow
    {
        private readonly Dictionary<tagTW_PROPERTY, object> properties = new Dictionary<tagTW_PROPERTY, object>();

        public object Port;
        public double Max, Min, Step, PredictDate;

        public void SetPort(object pITidesPort) { Port = pITidesPort; }

        public void SetScale(double max, double min)
        {
            Max = max;
            Min = min;
        }

        public void Calculate(double step, double predictDate)
        {
            Step = step;
            PredictDate = predictDate;
        }

        public void set_Property(tagTW_PROPERTY cod, object pRetVal) { properties[cod] = pRetVal; }

        public object get_Property(tagTW_PROPERTY cod) { return Lookup(properties, cod); }

        public void MouseAction(double time, double waveValue)
        {
            if (Sink != null)
                Sink.MouseAction(time, waveValue);
        }
    }
}
