// Stand-in for the COM activation that AxHost does on Windows when it creates the control.
// Mono's AxHost can't activate an ActiveX control: off Windows its CreateHandle throws
// NotSupportedException, its ConnectionPointCookie constructor throws NotImplementedException,
// and GetOcx() only returns its private field 'instance', which only CoCreateInstance fills.
// Activate does those steps for any AxHost wrapper of src/, with a stand-in control as the
// COM object.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace StandIns
{
    public static class ComActivation
    {
        private const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;

        public static void Activate(AxHost wrapper, object control)
        {
            FieldInfo instance = typeof(AxHost).GetField("instance", Hidden);
            instance.SetValue(wrapper, control);
            try
            {
                typeof(AxHost).GetMethod("AttachInterfaces", Hidden).Invoke(wrapper, null);
                // A wrapper without a sink keeps AxHost's CreateSink, which Mono leaves unimplemented.
                if (wrapper.GetType().GetMethod("CreateSink", Hidden).DeclaringType == typeof(AxHost))
                    return;
                typeof(AxHost).GetMethod("CreateSink", Hidden).Invoke(wrapper, null);
                // The wrapper's ConnectionPointCookie fails here and it swallows that, but its sink
                // exists by then: hand it to the control, as the connection point's Advise would.
                IConnectionPointStandIn connectionPoint = control as IConnectionPointStandIn;
                for (Type type = wrapper.GetType(); type != typeof(AxHost); type = type.BaseType)
                {
                    FieldInfo sink = type.GetField("eventMulticaster", Hidden | BindingFlags.DeclaredOnly);
                    if (sink != null && connectionPoint != null)
                        connectionPoint.Advise(sink.GetValue(wrapper));
                }
            }
            finally
            {
                // Mono's AxHost.Dispose calls Marshal.ReleaseComObject on 'instance', which throws
                // ArgumentException for a managed object.
                instance.SetValue(wrapper, null);
            }
        }
    }

    /// <summary>
    /// What a control's connection point does for a client here: it keeps the advised sink.
    /// </summary>
    public interface IConnectionPointStandIn
    {
        void Advise(object sink);
    }

    /// <summary>
    /// Base of the stand-in controls that raise events: they call the sink as the native control
    /// calls the sinks advised to it.
    /// </summary>
    public abstract class StandInControl<TEvents> : IConnectionPointStandIn where TEvents : class
    {
        protected TEvents Sink { get; private set; }

        public void Advise(object sink)
        {
            Sink = (TEvents)sink;
        }

        /// <summary>
        /// A keyed value as the control keeps it, or the type's default when it has none.
        /// </summary>
        protected static TValue Lookup<TKey, TValue>(Dictionary<TKey, TValue> values, TKey key)
        {
            TValue value;
            values.TryGetValue(key, out value);
            return value;
        }
    }
}
