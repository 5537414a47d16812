namespace AxCMGeoCtlLib
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Hosts the native object-inspector component in a form and raises SelectObject when the
    /// component reports a selection.
    /// </summary>
    [DesignTimeVisible(true)]
    [DefaultEvent("SelectObject")]
    [ClsidAttribute("{3bcae4a4-dafd-11d2-9bef-0080adb76cd2}")]
    public class AxCMapObjectInspector : System.Windows.Forms.AxHost
    {
        
        /// <summary>
        /// Stays null until AttachInterfaces succeeds, and stays null if the cast there fails;
        /// every member checks it and throws InvalidActiveXStateException rather than calling
        /// through null.
        /// </summary>
        private CMGeoCtlLib.ICMapObjectInspector ocx;
        
        private AxCMapObjectInspectorEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        ///  Индикатор Dispose
        /// </summary>
        private bool _HasDisposed = false;

        public AxCMapObjectInspector() : 
                base("3bcae4a4-dafd-11d2-9bef-0080adb76cd2")
        {
        }
        
        /// <summary>
        /// A second call is ignored, so the owner and a container may both dispose this control,
        /// through the public Dispose or through the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Если control был выгружен и обращение к нему через this.ocx не возможно
            if (_HasDisposed)
                return;

            // base Dispose
            _HasDisposed = true;                    // выставляем флаг Disposed
            // The flag is set before base.Dispose, so even if base.Dispose throws, a later call
            // still counts as a repeat and is ignored.
            base.Dispose(disposing);                
        }

        /// <summary>
        /// Запрещаем повторное освобождение объекта
        /// </summary>
        public new void Dispose()
        {
            // Hides AxHost.Dispose and adds the finalizer suppression; the repeat check in
            // Dispose(bool) still applies.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        [Browsable(false)]
        [DispId(2)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Alignment
        {
            set
            {
                // Write-only property; there is no getter, so the value cannot be read back
                // through this wrapper.
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Alignment", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Alignment = value;
            }
        }

        public event _ICMapObjectInspectorEvents_SelectObjectEventHandler SelectObject;

        public virtual void AddObject(object value)
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AddObject", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AddObject(value);
            
        }
        
        /// <summary>
        /// Any failure here is swallowed, leaving no sink attached, so SelectObject is silently
        /// never raised. If ocx is still null the cookie constructor fails the same way.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxCMapObjectInspectorEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CMGeoCtlLib._ICMapObjectInspectorEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// If CreateSink failed, cookie is null and Disconnect throws; the empty catch hides that
        /// as well.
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
        /// A failed cast leaves ocx null instead of throwing, so the failure only shows later as
        /// InvalidActiveXStateException from the first member call.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((CMGeoCtlLib.ICMapObjectInspector)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Called by the multicaster on each native SelectObject call. With no subscribers, the
        /// event is dropped.
        /// </summary>
        internal void RaiseOnSelectObject(object sender, _ICMapObjectInspectorEvents_SelectObjectEvent e)
        {
            if ((this.SelectObject != null))
            {
                this.SelectObject(sender, e);
            }
        }
    }
    
    
    /// <summary>
    ///Delegate _ICMapObjectInspectorEvents_SelectObjectEventHandler
    /// </summary>
    public delegate void _ICMapObjectInspectorEvents_SelectObjectEventHandler(object sender, _ICMapObjectInspectorEvents_SelectObjectEvent e);
    
    /// <summary>
    ///_ICMapObjectInspectorEvents_SelectObjectEvent class
    /// </summary>
    public class _ICMapObjectInspectorEvents_SelectObjectEvent
    {
        
        /// <summary>
        /// Passed through exactly as the component supplies it; it is not parsed or checked here.
        /// </summary>
        public string selObjectGUID;
        
        public _ICMapObjectInspectorEvents_SelectObjectEvent(string selObjectGUID)
        {
            this.selObjectGUID = selObjectGUID;
        }
    }
    
    /// <summary>
    ///this class exposes the sink methods to be called by native com
    ///the user specified sink methods are raised.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCMapObjectInspectorEventMulticaster : CMGeoCtlLib._ICMapObjectInspectorEvents
    {
        
        private AxCMapObjectInspector parent;
        
        public AxCMapObjectInspectorEventMulticaster(AxCMapObjectInspector parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Invoked by the component through the connection point. The sender passed on is the host
        /// control, not this multicaster.
        /// </summary>
        public virtual void SelectObject(string selObjectGUID)
        {
            _ICMapObjectInspectorEvents_SelectObjectEvent e = new _ICMapObjectInspectorEvents_SelectObjectEvent(selObjectGUID);
            this.parent.RaiseOnSelectObject(this.parent, e);
        }
    }
}
