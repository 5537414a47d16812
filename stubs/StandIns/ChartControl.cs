// Stand-in for the native chart control (CMGeoCtlLib, CLSIDs 5381faa4-... and 1ab545b6-...), a
// Windows ActiveX control that can't be had here. It draws no chart: it keeps what it is given
// and answers from it. Device pixels and geographic coordinates are linked by one linear mapping
// around the view's centre and scale; drawing, printing and vessel calls are recorded in Calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using CMGeoCtlLib;

namespace StandIns
{
    public class ChartControl : StandInControl<_ICMapGeoControlEvents>, ICMapGeoControl
    {
        /// <summary>
        /// Normalized coordinates are millionths of a degree.
        /// </summary>
        public const double NormPerDegree = 1000000;

        /// <summary>
        /// Ground metres in one degree, taken alike for latitude and longitude.
        /// </summary>
        public const double MetresPerDegree = 111320;

        public struct View
        {
            public double Scale;
            public int La, Fi, Azimuth, DataScale;
        }

        private readonly Dictionary<tagGC_INTERFACE, object> interfaces = new Dictionary<tagGC_INTERFACE, object>();
        private readonly Dictionary<tagGC_PROPERTY, int> properties = new Dictionary<tagGC_PROPERTY, int>();
        private readonly Dictionary<tagGP_PARAMS, object> presentation = new Dictionary<tagGP_PARAMS, object>();
        private readonly Dictionary<string, object> filters = new Dictionary<string, object>();
        private readonly List<KeyValuePair<string, object>> databases = new List<KeyValuePair<string, object>>();
        private readonly Stack<View> history = new Stack<View>();
        private readonly List<double[]> points3D = new List<double[]>();
        private string workObject;

        public View Current;
        public int Width = 640, Height = 480;
        public Point? ManualCenter;
        public int XResolutionDPM = 3780, YResolutionDPM = 3780;
        public int LockCount;
        public readonly Dictionary<int, int> Palettes = new Dictionary<int, int>();
        public readonly List<double[]> Marks = new List<double[]>();
        public readonly List<object[]> Calls = new List<object[]>();

        public string WorkObject { set { workObject = value; } }
        public string Name { get; set; }
        public string RegTopic { get; set; }
        public string PalettePathName { get; set; }
        public object _3DPoints { get { return points3D.ToArray(); } }

        public string GetWorkObject() { return workObject; }

        public void set_Interface(tagGC_INTERFACE type, object pVal) { interfaces[type] = pVal; }

        public object get_Interface(tagGC_INTERFACE type) { return Lookup(interfaces, type); }

        public void set_Property(tagGC_PROPERTY type, int pVal) { properties[type] = pVal; }

        public int get_Property(tagGC_PROPERTY type) { return Lookup(properties, type); }

        public void PutPresentationParam(tagGP_PARAMS index, object val) { presentation[index] = val; }

        public object GetPresentationParam(tagGP_PARAMS index) { return Lookup(presentation, index); }

        public void set_DataSetFilter(string databaseName, object pFilter) { filters[databaseName] = pFilter; }

        public object get_DataSetFilter(string databaseName) { return Lookup(filters, databaseName); }

        public void LockControl() { LockCount++; }

        public void UnlockControl() { LockCount--; }

        public void SetManualCenter(int x, int y) { ManualCenter = new Point(x, y); }

        public void SetResolution(int xResolutionDPM, int yResolutionDPM)
        {
            XResolutionDPM = xResolutionDPM;
            YResolutionDPM = yResolutionDPM;
        }

        public void SetPalette(int newVal, int iPalette) { Palettes[iPalette] = newVal; }

        public void PutParams(object scale, object la, object fi, object azimuth, object dataScale)
        {
            ChangeView(new View
            {
                Scale = Convert.ToDouble(scale),
                La = Convert.ToInt32(la),
                Fi = Convert.ToInt32(fi),
                Azimuth = Convert.ToInt32(azimuth),
                DataScale = Convert.ToInt32(dataScale)
            });
        }

        public void GetParams(out double scale, out int la, out int fi, out int azimuth, out int dataScale)
        {
            scale = Current.Scale;
            la = Current.La;
            fi = Current.Fi;
            azimuth = Current.Azimuth;
            dataScale = Current.DataScale;
        }

        /// <summary>
        /// Shows the whole globe.
        /// </summary>
        public void Overview() { OverviewRect(-180, -90, 180, 90); }

        /// <summary>
        /// Centres the view on the rectangle, at the smallest scale that shows all of it.
        /// </summary>
        public void OverviewRect(double sW_Fi, double sW_La, double nE_Fi, double nE_La)
        {
            View view = Current;
            view.La = (int)Math.Round((sW_La + nE_La) / 2 * NormPerDegree);
            view.Fi = (int)Math.Round((sW_Fi + nE_Fi) / 2 * NormPerDegree);
            view.Scale = Math.Max((nE_Fi - sW_Fi) * MetresPerDegree * XResolutionDPM / Width,
                (nE_La - sW_La) * MetresPerDegree * YResolutionDPM / Height);
            ChangeView(view);
        }

        public void Back()
        {
            if (history.Count > 0)
                Current = history.Pop();
        }

        public void Dev2Geo(int x, int y, out double lat, out double lon)
        {
            Point centre = Centre;
            lat = Current.La / NormPerDegree - (y - centre.Y) * Current.Scale / (YResolutionDPM * MetresPerDegree);
            lon = Current.Fi / NormPerDegree + (x - centre.X) * Current.Scale / (XResolutionDPM * MetresPerDegree);
        }

        public void Geo2Dev(double lat, double lon, out int x, out int y)
        {
            if (Math.Abs(lat) > 90 || Current.Scale <= 0)
                throw new COMException("The point can't be mapped in this view.");
            Point centre = Centre;
            x = centre.X + (int)Math.Round((lon - Current.Fi / NormPerDegree) * XResolutionDPM * MetresPerDegree / Current.Scale);
            y = centre.Y - (int)Math.Round((lat - Current.La / NormPerDegree) * YResolutionDPM * MetresPerDegree / Current.Scale);
        }

        public void Dev2GeoNorm(int x, int y, out int normLat, out int normLon)
        {
            double lat, lon;
            Dev2Geo(x, y, out lat, out lon);
            normLat = (int)Math.Round(lat * NormPerDegree);
            normLon = (int)Math.Round(lon * NormPerDegree);
        }

        public void GeoNorm2Dev(int normLat, int normLon, out int x, out int y)
        {
            Geo2Dev(normLat / NormPerDegree, normLon / NormPerDegree, out x, out y);
        }

        /// <summary>
        /// Ground metres east and north of the view's centre; each point is kept for _3DPoints.
        /// </summary>
        public void Geo23D(double lat, double lon, out double x, out double y)
        {
            x = (lon - Current.Fi / NormPerDegree) * MetresPerDegree;
            y = (lat - Current.La / NormPerDegree) * MetresPerDegree;
            points3D.Add(new[] { x, y });
        }

        public void AddDatabase(string databaseName, object pDatabase)
        {
            databases.RemoveAll(d => d.Key == databaseName);
            databases.Add(new KeyValuePair<string, object>(databaseName, pDatabase));
        }

        /// <summary>
        /// Every database covers the whole globe; the one added last lies on top.
        /// </summary>
        public string GetDataSetUnderPos(double la, double fi, out object pIGeoDatabase)
        {
            KeyValuePair<string, object> top = default(KeyValuePair<string, object>);
            if (OnGlobe(la, fi) && databases.Count > 0)
                top = databases[databases.Count - 1];
            pIGeoDatabase = top.Value;
            return top.Key;
        }

        public string GetDataSetUnderPos2(double la, double fi, out object pIGeoDatabase)
        {
            return GetDataSetUnderPos(la, fi, out pIGeoDatabase);
        }

        public object GetDataSetsUnderPos(double la, double fi)
        {
            return OnGlobe(la, fi) ? databases.ConvertAll(d => d.Key).ToArray() : new string[0];
        }

        public void EnsureVisible(string databaseName, string dSName)
        {
            if (!databases.Exists(d => d.Key == databaseName))
                throw new COMException("No database " + databaseName + ".");
            Record("EnsureVisible", databaseName, dSName);
        }

        public tagGC_SCALESTATE GetScaleState(double la, double fi)
        {
            return (tagGC_SCALESTATE)Math.Sign(Current.Scale - Current.DataScale);
        }

        public void MarkPosition(double la, double fi) { Marks.Add(new[] { la, fi }); }

        public void SearchGeoObjects(int nGeoPointLa, int nGeoPointFi, int nOffset, out object pObjectsArray)
        {
            pObjectsArray = MarksNear(nGeoPointLa, nGeoPointFi, nOffset);
        }

        public void SearchMarinerObjects(int la, int fi, int nOffset, out object pObjectsArray)
        {
            pObjectsArray = MarksNear(la, fi, nOffset);
        }

        public void PutVesselCenter(double la, double fi, double course, double speed) { Record("PutVesselCenter", la, fi, course, speed); }

        public void SetVessel(double lat, double lon, double cOG, double sOG, double hDG, double sTW) { Record("SetVessel", lat, lon, cOG, sOG, hDG, sTW); }

        public void IsOnScreen(double lat, double lon) { Record("IsOnScreen", lat, lon); }

        public void Draw(tagGC_DRAWELEMENT element, object pIGeoSymbolization, object canvas) { Record("Draw", element, pIGeoSymbolization, canvas); }

        public void DrawGrid(object pIGeoSymbolization, object pIGeoProjection, int hdc, int left, int top, int right, int bottom, int bMapMargins)
        {
            Record("DrawGrid", pIGeoSymbolization, pIGeoProjection, hdc, left, top, right, bottom, bMapMargins);
        }

        public void PrintPage(int hPrintDC, int nClipLeft, int nClipTop, int nClipRight, int nClipBottom, double resolution)
        {
            Record("PrintPage", hPrintDC, nClipLeft, nClipTop, nClipRight, nClipBottom, resolution);
        }

        public void InvalidateScene(ref object pvarLayers) { Record("InvalidateScene", pvarLayers); }

        public void RedrawScene() { Record("RedrawScene"); }

        public void ClearScene() { Record("ClearScene"); }

        // The events, raised as the native control raises them when the user acts; each returns
        // what the handlers wrote back.

        public int MouseAction(int uMsg, int nFlags, int x, int y)
        {
            int la, fi, bHandled = 0;
            Dev2GeoNorm(x, y, out la, out fi);
            if (Sink != null)
                Sink.MouseAction(uMsg, nFlags, la, fi, x, y, out bHandled);
            return bHandled;
        }

        public int SelfDraw(int hdc, int hdcMem)
        {
            int bHandled = 0;
            if (Sink != null)
                Sink.SelfDraw(hdc, hdcMem, out bHandled);
            return bHandled;
        }

        public void ViewChanged()
        {
            if (Sink != null)
                Sink.ViewChanged((int)Current.Scale, Current.La, Current.Fi, Current.Azimuth, Current.DataScale);
        }

        public void Antigrounding(int task, ref object pObjects, ref object pSectors)
        {
            if (Sink != null)
                Sink.Antigrounding(task, ref pObjects, ref pSectors);
        }

        public int KeyAction(int uMsg, int wParam, int lParam)
        {
            int bHandled = 0;
            if (Sink != null)
                Sink.KeyAction(uMsg, wParam, lParam, out bHandled);
            return bHandled;
        }

        public int FrameAction(int uMsg, ref int pX, ref int pY)
        {
            int bHandled = 0;
            if (Sink != null)
                Sink.FrameAction(uMsg, ref pX, ref pY, out bHandled);
            return bHandled;
        }

        public object Notify(tagGC_NOTIFY_CODE code, object pData)
        {
            if (Sink != null)
                Sink.Notify(code, ref pData);
            return pData;
        }

        private Point Centre
        {
            get { return ManualCenter ?? new Point(Width / 2, Height / 2); }
        }

        private void ChangeView(View view)
        {
            history.Push(Current);
            Current = view;
        }

        private static bool OnGlobe(double la, double fi)
        {
            return Math.Abs(la) <= 90 && Math.Abs(fi) <= 180;
        }

        private object MarksNear(int la, int fi, int nOffset)
        {
            return Marks.FindAll(m => Math.Abs(m[0] * NormPerDegree - la) <= nOffset
                && Math.Abs(m[1] * NormPerDegree - fi) <= nOffset).ToArray();
        }

        private void Record(string call, params object[] args)
        {
            object[] entry = new object[args.Length + 1];
            entry[0] = call;
            args.CopyTo(entry, 1);
            Calls.Add(entry);
        }
    }
}
