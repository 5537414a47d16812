// Stand-in for the CM_INFOLib type library (the information controls' COM interop assembly),
// which can't be had off Windows. It declares only what src/ calls, with the signatures it calls
// them with; enum members are declared only where a caller names one.
namespace CM_INFOLib
{
    public enum tagTW_PROPERTY { }

    public enum tagPRV_PROPERTY { }

    public interface ITidesPortList
    {
        object Selected { get; }

        void SetPortList(object portList);
    }

    public interface _ITidesPortListEvents
    {
        void SelectChanged(object selectedPort);
    }

    public interface ITidesWindow
    {
        void SetPort(object pITidesPort);
        void Calculate(double step, double predictDate);
        void SetScale(double max, double min);
        void set_Property(tagTW_PROPERTY cod, object pRetVal);
        object get_Property(tagTW_PROPERTY cod);
    }

    public interface _ITidesWindowEvents
    {
        void MouseAction(double time, double waveValue);
    }

    public interface IXContoursView
    {
        int Palette { set; }

        void SetContoursData(object pIPresParams, object pIColorMap, double safetyContour);
    }

    public interface IXObjectInspector
    {
        object DataSet { get; }

        void SetInfo(object value);
        void AddInfo(object value);
        // Declared once: AxXObjectInspector finds it by name through reflection.
        void HOCode2Name(int code, out string reVal, out string pAbbreviation);
        void GetSelectedObject(out string pguid, out object ppOwner);
        string FormatAttributes(object pIGeoDatabase, string pguid);
    }

    public interface _IXObjectInspectorEvents
    {
        void SelectObject(string selObjectGUID, ref object pOwner, int bDblClk);
    }

    public interface IXPICREPView
    {
        void SetPalIdxShading(uint ulPal, int dShad);
        object get_Property(tagPRV_PROPERTY code);
        void set_Property(tagPRV_PROPERTY code, object pVal);
    }

    // The control's event interface declares no method that src/ relays.
    public interface _IXPICREPViewEvents
    {
    }
}
