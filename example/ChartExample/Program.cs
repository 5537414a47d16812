// What a program that hosts the chart control does: it creates the wrapper, subscribes to its
// MouseAction, puts a view and converts a point. The stand-in chart control and the activation
// helper of stubs/ take the part that AxHost and COM play on Windows.
using System;
using System.Globalization;
using AxCMGeoCtlLib;
using StandIns;

namespace ChartExample
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            double lat = 59.93, lon = 30.31;
            if (args.Length == 2)
            {
                lat = double.Parse(args[0], CultureInfo.InvariantCulture);
                lon = double.Parse(args[1], CultureInfo.InvariantCulture);
            }

            var control = new ChartControl();
            var chart = new AxCMapGeoControl();
            ComActivation.Activate(chart, control);
            string received = "nothing";
            chart.MouseAction += (sender, e) =>
            {
                received = string.Format(CultureInfo.InvariantCulture, "message 0x{0:X}, pixel ({1}, {2}), point ({3}, {4})",
                    e.uMsg, e.nWinPointX, e.nWinPointY, e.nGeoPointLa, e.nGeoPointFi);
                e.bHandled = 1;
            };

            chart.PutParams(25000.0, (int)Math.Round(lat * ChartControl.NormPerDegree), (int)Math.Round(lon * ChartControl.NormPerDegree), 0, 25000);
            double scale;
            int la, fi, azimuth, dataScale;
            chart.GetParams(out scale, out la, out fi, out azimuth, out dataScale);
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "View: scale {0}, la {1}, fi {2}, azimuth {3}, data scale {4}", scale, la, fi, azimuth, dataScale));

            int x, y;
            double backLat, backLon;
            chart.Geo2Dev(lat + 0.01, lon + 0.01, out x, out y);
            chart.Dev2Geo(x, y, out backLat, out backLon);
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "Point ({0}, {1}) -> pixel ({2}, {3}) -> ({4:F5}, {5:F5})", lat + 0.01, lon + 0.01, x, y, backLat, backLon));

            int bHandled = control.MouseAction(0x201, 1, x, y);
            Console.WriteLine("MouseAction handler received: " + received);
            Console.WriteLine("The control got back bHandled = " + bHandled);
            chart.Dispose();
        }
    }
}
