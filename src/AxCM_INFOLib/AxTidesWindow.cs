/*
 * Wraps the tide graph ActiveX control for Windows Forms. AttachInterfaces stores the control's
 * interface in ocx. CreateSink registers an AxTidesWindowEventMulticaster whose MouseAction
 * callback reaches RaiseOnMouseAction, and DetachSink disconnects it. The other public methods
 * forward straight to ocx after checking that it is set.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	/// <summary>
	/// The CLSID given here is the same one passed to the base constructor below, and AxHost
	/// creates the control from it.
	/// </summary>
	[DefaultEvent("MouseAction"), DesignTimeVisible(true), AxHost.ClsidAttribute("{ca0dd34d-74ad-11d3-b210-0080adb76cd2}")]
	public class AxTidesWindow : AxHost 
	{
		private CM_INFOLib.ITidesWindow ocx = null;

		private AxTidesWindowEventMulticaster eventMulticaster = null;

		private AxHost.ConnectionPointCookie cookie = null;

		public AxTidesWindow() : base("ca0dd34d-74ad-11d3-b210-0080adb76cd2")
		{}

		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxTidesWindowEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CM_INFOLib._ITidesWindowEvents));
			}
			catch (Exception) 
			{
			}
		}

		protected override void DetachSink()
		{
			try 
			{
				// Any exception from Disconnect is caught, so detaching never throws out of this
				// method.
				cookie.Disconnect();
			}
			catch (Exception) 
			{
			}
		}

		protected override void AttachInterfaces()
		{
			try 
			{
				// A failed cast is swallowed, leaving ocx null, so every forwarding method below
				// then throws InvalidActiveXStateException.
				ocx = (CM_INFOLib.ITidesWindow)GetOcx();
			}
			catch (Exception ) 
			{
			}
		}

		public event _ITidesWindowEvents_MouseActionEventHandler MouseAction;

		internal void RaiseOnMouseAction(object sender, _ITidesWindowEvents_MouseActionEvent e)
		{
			if (MouseAction != null)
			{
				MouseAction(sender, e);
			}
		}

		public virtual void SetPort(object pITidesPort)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPort", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPort(pITidesPort);
		}

		public virtual void Calculate(double step, double predictDate)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Calculate", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.Calculate(step, predictDate);
		}

		public virtual void SetScale(double max, double min)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetScale", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetScale(max, min);
		}

		/// <summary>
		/// Forwards the code and value to the control's set_Property; get_Property below asks the
		/// control for a value by the same kind of code.
		/// </summary>
		public virtual void set_Property(CM_INFOLib.tagTW_PROPERTY cod, object pRetVal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_Property", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_Property(cod, pRetVal);
		}

		public virtual object get_Property(CM_INFOLib.tagTW_PROPERTY cod)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Property", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_Property(cod);
		}

	}
}
