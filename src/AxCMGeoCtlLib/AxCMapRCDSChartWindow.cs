/*
 * Wraps a native chart control in a Windows Forms AxHost so .NET code can put it on a form, call
 * it and receive its events. AxHost creates the native object from the class id passed to the
 * constructor, then calls AttachInterfaces to cast it to ICMapGeoControl and keep it in ocx, and
 * CreateSink to connect an event sink through a ConnectionPointCookie. Every property and method
 * first tests ocx and throws InvalidActiveXStateException while it is null; otherwise it forwards
 * its arguments unchanged and returns the native result. The internal RaiseOn methods turn a
 * native notification into the matching public .NET event.
 */
namespace AxCMGeoCtlLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using CMGeoCtlLib;


    /// <summary>
    /// ClsidAttribute names the same class id that the constructor passes to AxHost, so the two
    /// strings must change together. DefaultEvent makes MouseAction the event a designer wires up
    /// by default.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("MouseAction")]
    [ClsidAttribute("{1ab545b6-312c-4bf5-b8ef-a69e7f07da9d}")]
    public class AxCMapRCDSChartWindow : System.Windows.Forms.AxHost
    {

        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and again if its cast fails. Each member
        /// below checks it before any native call, so calling too early gives
        /// InvalidActiveXStateException rather than a NullReferenceException.
        /// </summary>
        private CMGeoCtlLib.ICMapGeoControl ocx;

        /// <summary>
        /// Built in CreateSink with a reference back to this control, so the notifications it
        /// receives can be raised on this instance.
        /// </summary>
        private AxCMapRCDSChartWindowEventMulticaster eventMulticaster;

        /// <summary>
        /// Holds the event connection that CreateSink opens and DetachSink closes. If CreateSink
        /// failed, this stays null; the Disconnect call in DetachSink then throws, and that
        /// exception is caught there.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///  Индикатор Dispose
        /// </summary>
        private bool _HasDisposed = false;

        /// <summary>
        /// The class id is given without braces. AxHost only stores it here and creates the native
        /// object later, so ocx is still null right after construction and every member would
        /// throw.
        /// </summary>
        public AxCMapRCDSChartWindow() :
                base("1ab545b6-312c-4bf5-b8ef-a69e7f07da9d")
        {
        }

        /// <summary>
        /// Hides AxHost.Dispose. A second call, whether through this method or through a container,
        /// is ignored by Dispose(bool).
        /// </summary>
        public new void Dispose()
        {
            // Runs the once-only disposal path in Dispose(bool).
            Dispose(true);
            // Disposal has already happened, so the runtime is told not to run a finalizer for
            // this object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposing twice is a no-op, so an owner that disposes this control explicitly may
        /// leave its container to dispose it again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Если control был выгружен и обращение к нему через this.ocx не возможно
            if (_HasDisposed)
                return;

            // base Dispose
            _HasDisposed = true;                    // выставляем флаг Disposed
            // The flag is set before base.Dispose, so a failing base.Dispose still makes any later
            // call a no-op.
            base.Dispose(disposing);                
        }
        /// <summary>
        /// Write-only: reading the current value goes through GetWorkObject. Browsable(false) hides
        /// it from the property grid, and the Hidden serialization setting keeps the designer from
        /// writing it into form code, so it has to be set at run time once the native control
        /// exists.
        /// </summary>
        [Browsable(false)]
        [DispId(6)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string WorkObject
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("WorkObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WorkObject = value;
            }
        }

        /// <summary>
        /// The wrapper member is CtlName while the native member it reads and writes is Name;
        /// Control.Name on this wrapper is a separate .NET property and does not reach the native
        /// control.
        /// </summary>
        [DispId(19)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string CtlName
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Name;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CtlName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Name = value;
            }
        }

        /// <summary>
        /// Forwards both get and set to the native RegTopic; a string passed in is handed over as
        /// is, with no check here.
        /// </summary>
        [DispId(20)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string RegTopic
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegTopic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.RegTopic;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RegTopic", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.RegTopic = value;
            }
        }

        /// <summary>
        /// Read-only; returns whatever the native property gives as a plain object, with no
        /// conversion, so the caller must cast it to the type it expects.
        /// </summary>
        [DispId(24)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual object _3DPoints
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_3DPoints", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx._3DPoints;
            }
        }

        /// <summary>
        /// Write-only and hidden from the designer like WorkObject; the path string is passed
        /// through without any check that it exists.
        /// </summary>
        [Browsable(false)]
        [DispId(37)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string PalettePathName
        {
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PalettePathName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PalettePathName = value;
            }
        }

        /// <summary>
        /// Each of these events stays null until a handler subscribes. The matching RaiseOn method
        /// tests for null first, so a native notification with no subscriber is dropped quietly.
        /// </summary>
        public event _ICMapGeoControlEvents_MouseActionEventHandler MouseAction;

        public event _ICMapGeoControlEvents_SelfDrawEventHandler SelfDraw;

        public event _ICMapGeoControlEvents_ViewChangedEventHandler ViewChanged;

        public event _ICMapGeoControlEvents_AntigroundingEventHandler Antigrounding;

        public event _ICMapGeoControlEvents_KeyActionEventHandler KeyAction;

        public event _ICMapGeoControlEvents_FrameActionEventHandler FrameAction;

        public event _ICMapGeoControlEvents_NotifyEventHandler Notify;

        /// <summary>
        /// C# cannot declare a named indexed property, so the native Interface property, keyed by
        /// tagGC_INTERFACE, is shown as this set_ method and the get_Interface method below.
        /// </summary>
        public virtual void set_Interface(CMGeoCtlLib.tagGC_INTERFACE type, object pVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_Interface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_Interface(type, pVal);
            
        }

        /// <summary>
        /// Returns the native value as object; the caller casts it to the interface type that fits
        /// the key it passed.
        /// </summary>
        public virtual object get_Interface(CMGeoCtlLib.tagGC_INTERFACE type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Interface", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Interface(type);
        }

        /// <summary>
        /// Same pattern as set_Interface, but the values are ints keyed by tagGC_PROPERTY;
        /// get_Property reads them back.
        /// </summary>
        public virtual void set_Property(CMGeoCtlLib.tagGC_PROPERTY type, int pVal)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_Property", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_Property(type, pVal);
            
        }

        public virtual int get_Property(CMGeoCtlLib.tagGC_PROPERTY type)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_Property", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_Property(type);
        }

        /// <summary>
        /// Nothing here counts calls; each LockControl and UnlockControl is forwarded on its own,
        /// so keeping them in pairs is up to the caller.
        /// </summary>
        public virtual void LockControl()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LockControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.LockControl();
            
        }

        public virtual void UnlockControl()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("UnlockControl", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.UnlockControl();
            
        }

        /// <summary>
        /// The point is given as two ints plus an nOffset, and the matches come back through the
        /// out parameter as a single object that the caller must cast.
        /// </summary>
        public virtual void SearchGeoObjects(int nGeoPointLa, int nGeoPointFi, int nOffset, out object pObjectsArray)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchGeoObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SearchGeoObjects(nGeoPointLa, nGeoPointFi, nOffset, out pObjectsArray);
            
        }

        /// <summary>
        /// The printer device context is passed as a 32-bit int, and the clip rectangle as four
        /// ints, left, top, right, bottom, next to a double resolution.
        /// </summary>
        public virtual void PrintPage(int hPrintDC, int nClipLeft, int nClipTop, int nClipRight, int nClipBottom, double resolution)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PrintPage", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PrintPage(hPrintDC, nClipLeft, nClipTop, nClipRight, nClipBottom, resolution);
            
        }

        /// <summary>
        /// Takes no arguments; the call is forwarded straight to the native control.
        /// </summary>
        public virtual void Overview()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Overview", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Overview();
            
        }

        /// <summary>
        /// Every argument is object, so each value is marshalled as a variant and its type is left
        /// to the native side; GetParams returns the same five values with fixed types.
        /// </summary>
        public virtual void PutParams(object scale, object la, object fi, object azimuth, object dataScale)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PutParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PutParams(scale, la, fi, azimuth, dataScale);
            
        }

        /// <summary>
        /// All five outputs are assigned by the native call: scale as a double and the other four
        /// as ints, unlike the object inputs of PutParams.
        /// </summary>
        public virtual void GetParams(out double scale, out int la, out int fi, out int azimuth, out int dataScale)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetParams", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GetParams(out scale, out la, out fi, out azimuth, out dataScale);
            
        }

        /// <summary>
        /// Forwards with no arguments; whatever view it restores is kept by the native control, not
        /// by this wrapper.
        /// </summary>
        public virtual void Back()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Back", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Back();
            
        }

        /// <summary>
        /// Argument order is la, fi, course, speed, all doubles, passed on unchanged.
        /// </summary>
        public virtual void PutVesselCenter(double la, double fi, double course, double speed)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PutVesselCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PutVesselCenter(la, fi, course, speed);
            
        }

        /// <summary>
        /// Converts a device point to geographic coordinates as two ints; Dev2Geo below does the
        /// same mapping but returns doubles, and GeoNorm2Dev is the reverse of this int form.
        /// </summary>
        public virtual void Dev2GeoNorm(int x, int y, out int normLat, out int normLon)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dev2GeoNorm", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Dev2GeoNorm(x, y, out normLat, out normLon);
            
        }

        /// <summary>
        /// Double form of the device-to-geographic conversion; Geo2Dev maps the other way.
        /// </summary>
        public virtual void Dev2Geo(int x, int y, out double lat, out double lon)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Dev2Geo", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Dev2Geo(x, y, out lat, out lon);
            
        }

        /// <summary>
        /// Takes the int coordinates that Dev2GeoNorm produces and returns the device x and y.
        /// </summary>
        public virtual void GeoNorm2Dev(int normLat, int normLon, out int x, out int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GeoNorm2Dev", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.GeoNorm2Dev(normLat, normLon, out x, out y);
            
        }

        /// <summary>
        /// Note the names here are lat and lon, while most other members take la and fi; the values
        /// are forwarded in the order given.
        /// </summary>
        public virtual void Geo2Dev(double lat, double lon, out int x, out int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Geo2Dev", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Geo2Dev(lat, lon, out x, out y);
            
        }

        /// <summary>
        /// The value is a variant keyed by tagGP_PARAMS; GetPresentationParam returns it again as
        /// object.
        /// </summary>
        public virtual void PutPresentationParam(CMGeoCtlLib.tagGP_PARAMS index, object val)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PutPresentationParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.PutPresentationParam(index, val);
            
        }

        public virtual object GetPresentationParam(CMGeoCtlLib.tagGP_PARAMS index)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPresentationParam", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetPresentationParam(index);
        }

        /// <summary>
        /// Parameter order is south-west Fi, south-west La, then north-east Fi, north-east La,
        /// which puts fi first, unlike MarkPosition and GetScaleState that take la first.
        /// </summary>
        public virtual void OverviewRect(double sW_Fi, double sW_La, double nE_Fi, double nE_La)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OverviewRect", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OverviewRect(sW_Fi, sW_La, nE_Fi, nE_La);
            
        }

        /// <summary>
        /// Both ints go straight through; this wrapper keeps no palette state.
        /// </summary>
        public virtual void SetPalette(int newVal, int iPalette)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPalette", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetPalette(newVal, iPalette);
            
        }

        /// <summary>
        /// Registers a database object under a name; later calls such as EnsureVisible and
        /// set_DataSetFilter refer to it by that same name string.
        /// </summary>
        public virtual void AddDatabase(string databaseName, object pDatabase)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddDatabase", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddDatabase(databaseName, pDatabase);
            
        }

        /// <summary>
        /// Returns the data set as a string and hands the database it belongs to back through the
        /// out parameter as object.
        /// </summary>
        public virtual string GetDataSetUnderPos(double la, double fi, out object pIGeoDatabase)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataSetUnderPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataSetUnderPos(la, fi, out pIGeoDatabase);
        }

        /// <summary>
        /// Returns a tagGC_SCALESTATE value for the given la and fi.
        /// </summary>
        public virtual CMGeoCtlLib.tagGC_SCALESTATE GetScaleState(double la, double fi)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetScaleState", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetScaleState(la, fi);
        }

        /// <summary>
        /// Takes device x and y as ints, unlike the geographic doubles of PutVesselCenter.
        /// </summary>
        public virtual void SetManualCenter(int x, int y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetManualCenter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetManualCenter(x, y);
            
        }

        /// <summary>
        /// Same shape as SearchGeoObjects: int coordinates, an nOffset, and the found items
        /// returned through an out object.
        /// </summary>
        public virtual void SearchMarinerObjects(int la, int fi, int nOffset, out object pObjectsArray)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SearchMarinerObjects", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SearchMarinerObjects(la, fi, nOffset, out pObjectsArray);
            
        }

        /// <summary>
        /// Unlike GetDataSetUnderPos, returns a single object and has no out parameter.
        /// </summary>
        public virtual object GetDataSetsUnderPos(double la, double fi)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataSetsUnderPos", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataSetsUnderPos(la, fi);
        }

        /// <summary>
        /// Forwards la and fi, both doubles, to the native control.
        /// </summary>
        public virtual void MarkPosition(double la, double fi)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MarkPosition", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.MarkPosition(la, fi);
            
        }

        /// <summary>
        /// Takes the database name used with AddDatabase and a data set name.
        /// </summary>
        public virtual void EnsureVisible(string databaseName, string dSName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("EnsureVisible", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.EnsureVisible(databaseName, dSName);
            
        }

        /// <summary>
        /// Returns two doubles x and y for a lat and lon pair.
        /// </summary>
        public virtual void Geo23D(double lat, double lon, out double x, out double y)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Geo23D", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Geo23D(lat, lon, out x, out y);
            
        }

        /// <summary>
        /// Short overload for callers with no margin flag: it forwards 0 as bMapMargins, so
        /// DrawGrid(sym, proj, hdc, 0, 0, 800, 600) reaches the native call as (sym, proj, hdc, 0,
        /// 0, 800, 600, 0).
        /// </summary>
        public virtual void DrawGrid(object pIGeoSymbolization, object pIGeoProjection, int hdc, int left, int top, int right, 
                int bottom)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            // The trailing 0 is the default for bMapMargins supplied by this overload.
            this.ocx.DrawGrid(pIGeoSymbolization, pIGeoProjection, hdc, left, top, right, bottom, 0);
            
        }

        /// <summary>
        /// Full overload; bMapMargins is an int and is passed through exactly as the caller gives
        /// it.
        /// </summary>
        public virtual void DrawGrid(object pIGeoSymbolization, object pIGeoProjection, int hdc, int left, int top, int right, 
                int bottom, int bMapMargins)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DrawGrid", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DrawGrid(pIGeoSymbolization, pIGeoProjection, hdc, left, top, right, bottom, bMapMargins);
            
        }

        /// <summary>
        /// The readable counterpart of the write-only WorkObject property.
        /// </summary>
        public virtual string GetWorkObject()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetWorkObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetWorkObject();
        }

        /// <summary>
        /// Same signature and return shape as GetDataSetUnderPos, but forwarded to its own native
        /// method GetDataSetUnderPos2.
        /// </summary>
        public virtual string GetDataSetUnderPos2(double la, double fi, out object pIGeoDatabase)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetDataSetUnderPos2", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDataSetUnderPos2(la, fi, out pIGeoDatabase);
        }

        /// <summary>
        /// The symbolization and canvas are plain objects passed through; element picks what is
        /// drawn.
        /// </summary>
        public virtual void Draw(CMGeoCtlLib.tagGC_DRAWELEMENT element, object pIGeoSymbolization, object canvas)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Draw", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Draw(element, pIGeoSymbolization, canvas);
            
        }

        /// <summary>
        /// The filter is stored per database name on the native side; get_DataSetFilter reads it
        /// back by the same name.
        /// </summary>
        public virtual void set_DataSetFilter(string databaseName, object pFilter)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("set_DataSetFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.set_DataSetFilter(databaseName, pFilter);
            
        }

        public virtual object get_DataSetFilter(string databaseName)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("get_DataSetFilter", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.get_DataSetFilter(databaseName);
        }

        /// <summary>
        /// Takes separate x and y resolutions as ints.
        /// </summary>
        public virtual void SetResolution(int xResolutionDPM, int yResolutionDPM)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetResolution", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetResolution(xResolutionDPM, yResolutionDPM);
            
        }

        /// <summary>
        /// Six doubles in the order lat, lon, cOG, sOG, hDG, sTW are passed on unchanged.
        /// </summary>
        public virtual void SetVessel(double lat, double lon, double cOG, double sOG, double hDG, double sTW)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetVessel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetVessel(lat, lon, cOG, sOG, hDG, sTW);
            
        }

        public virtual void IsOnScreen(double lat, double lon)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsOnScreen", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.IsOnScreen(lat, lon);
            
        }

        /// <summary>
        /// The argument is passed by ref, so if the native call replaces the value the caller sees
        /// the new one after return.
        /// </summary>
        public virtual void InvalidateScene(ref object pvarLayers)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("InvalidateScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.InvalidateScene(ref pvarLayers);
            
        }

        /// <summary>
        /// Forwards with no arguments, like ClearScene below.
        /// </summary>
        public virtual void RedrawScene()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RedrawScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.RedrawScene();
            
        }

        public virtual void ClearScene()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearScene", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearScene();
            
        }

        /// <summary>
        /// Expects ocx to be set already. If it is null or the connection fails, the exception is
        /// swallowed, no sink is connected and none of the seven events is ever raised, while
        /// method calls still work.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCMapRCDSChartWindowEventMulticaster(this);
                // The interface type selects which native connection point the multicaster is
                // attached to.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(_ICMapGeoControlEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Any failure to disconnect, including a null cookie after a failed CreateSink, is caught
        /// and ignored, so teardown carries on.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// GetOcx returns the native object; if it does not implement ICMapGeoControl the cast
        /// throws, the catch swallows it and ocx stays null, so later calls report
        /// InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((CMGeoCtlLib.ICMapGeoControl)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// sender is whatever the caller passes and is handed on unchanged to subscribers.
        /// </summary>
        internal void RaiseOnMouseAction(object sender, _ICMapGeoControlEvents_MouseActionEvent e)
        {
            if ((this.MouseAction != null))
            {
                this.MouseAction(sender, e);
            }
        }

        /// <summary>
        /// Raises SelfDraw only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnSelfDraw(object sender, _ICMapGeoControlEvents_SelfDrawEvent e)
        {
            if ((this.SelfDraw != null))
            {
                this.SelfDraw(sender, e);
            }
        }

        /// <summary>
        /// Raises ViewChanged only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnViewChanged(object sender, _ICMapGeoControlEvents_ViewChangedEvent e)
        {
            if ((this.ViewChanged != null))
            {
                this.ViewChanged(sender, e);
            }
        }

        /// <summary>
        /// Raises Antigrounding only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnAntigrounding(object sender, _ICMapGeoControlEvents_AntigroundingEvent e)
        {
            if ((this.Antigrounding != null))
            {
                this.Antigrounding(sender, e);
            }
        }

        /// <summary>
        /// Raises KeyAction only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnKeyAction(object sender, _ICMapGeoControlEvents_KeyActionEvent e)
        {
            if ((this.KeyAction != null))
            {
                this.KeyAction(sender, e);
            }
        }

        /// <summary>
        /// Raises FrameAction only when at least one handler is attached.
        /// </summary>
        internal void RaiseOnFrameAction(object sender, _ICMapGeoControlEvents_FrameActionEvent e)
        {
            if ((this.FrameAction != null))
            {
                this.FrameAction(sender, e);
            }
        }

        /// <summary>
        /// Raises Notify only when at least one handler is attached; otherwise the notification is
        /// dropped.
        /// </summary>
        internal void RaiseOnNotify(object sender, _ICMapGeoControlEvents_NotifyEvent e)
        {
            if ((this.Notify != null))
            {
                this.Notify(sender, e);
            }
        }
    }
}
