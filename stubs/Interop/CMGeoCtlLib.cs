// Stand-in for the CMGeoCtlLib type library (the chart controls' COM interop assembly), which
// can't be had off Windows. It declares only what src/ calls, with the signatures it calls them
// with; enum members are declared only where a caller names one.
namespace CMGeoCtlLib
{
    public enum tagGC_INTERFACE { }

    public enum tagGC_PROPERTY { }

    public enum tagGP_PARAMS { }

    public enum tagGC_SCALESTATE { }

    public enum tagGC_DRAWELEMENT { }

    public enum tagGC_NOTIFY_CODE { }

    public interface ICMapGeoControl
    {
        string WorkObject { set; }
        string Name { get; set; }
        string RegTopic { get; set; }
        object _3DPoints { get; }
        string PalettePathName { set; }

        void set_Interface(tagGC_INTERFACE type, object pVal);
        object get_Interface(tagGC_INTERFACE type);
        void set_Property(tagGC_PROPERTY type, int pVal);
        int get_Property(tagGC_PROPERTY type);
        void LockControl();
        void UnlockControl();
        void SearchGeoObjects(int nGeoPointLa, int nGeoPointFi, int nOffset, out object pObjectsArray);
        void PrintPage(int hPrintDC, int nClipLeft, int nClipTop, int nClipRight, int nClipBottom, double resolution);
        void Overview();
        void PutParams(object scale, object la, object fi, object azimuth, object dataScale);
        void GetParams(out double scale, out int la, out int fi, out int azimuth, out int dataScale);
        void Back();
        void PutVesselCenter(double la, double fi, double course, double speed);
        void Dev2GeoNorm(int x, int y, out int normLat, out int normLon);
        void Dev2Geo(int x, int y, out double lat, out double lon);
        void GeoNorm2Dev(int normLat, int normLon, out int x, out int y);
        void Geo2Dev(double lat, double lon, out int x, out int y);
        void PutPresentationParam(tagGP_PARAMS index, object val);
        object GetPresentationParam(tagGP_PARAMS index);
        void OverviewRect(double sW_Fi, double sW_La, double nE_Fi, double nE_La);
        void SetPalette(int newVal, int iPalette);
        void AddDatabase(string databaseName, object pDatabase);
        string GetDataSetUnderPos(double la, double fi, out object pIGeoDatabase);
        tagGC_SCALESTATE GetScaleState(double la, double fi);
        void SetManualCenter(int x, int y);
        void SearchMarinerObjects(int la, int fi, int nOffset, out object pObjectsArray);
        object GetDataSetsUnderPos(double la, double fi);
        void MarkPosition(double la, double fi);
        void EnsureVisible(string databaseName, string dSName);
        void Geo23D(double lat, double lon, out double x, out double y);
        void DrawGrid(object pIGeoSymbolization, object pIGeoProjection, int hdc, int left, int top, int right, int bottom, int bMapMargins);
        string GetWorkObject();
        string GetDataSetUnderPos2(double la, double fi, out object pIGeoDatabase);
        void Draw(tagGC_DRAWELEMENT element, object pIGeoSymbolization, object canvas);
        void set_DataSetFilter(string databaseName, object pFilter);
        object get_DataSetFilter(string databaseName);
        void SetResolution(int xResolutionDPM, int yResolutionDPM);
        void SetVessel(double lat, double lon, double cOG, double sOG, double hDG, double sTW);
        void IsOnScreen(double lat, double lon);
        void InvalidateScene(ref object pvarLayers);
        void RedrawScene();
        void ClearScene();
    }

    public interface _ICMapGeoControlEvents
    {
        void MouseAction(int uMsg, int nFlags, int nGeoPointLa, int nGeoPointFi, int nWinPointX, int nWinPointY, out int bHandled);
        void SelfDraw(int hdc, int hdcMem, out int bHandled);
        void ViewChanged(int scale, int la, int fi, int azimuth, int dataScale);
        void Antigrounding(int task, ref object pObjects, ref object pSectors);
        void KeyAction(int uMsg, int wParam, int lParam, out int bHandled);
        void FrameAction(int uMsg, ref int pX, ref int pY, out int bHandled);
        void Notify(tagGC_NOTIFY_CODE code, ref object pData);
    }

    public interface ICMapObjectInspector
    {
        int Alignment { set; }

        void AddObject(object value);
    }

    public interface _ICMapObjectInspectorEvents
    {
        void SelectObject(string selObjectGUID);
    }
}
