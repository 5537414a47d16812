/*
 * Hosts an ActiveX view control through AxHost. AttachInterfaces stores its interface in ocx,
 * CreateSink connects an AxXPICREPViewEventMulticaster, and DetachSink disconnects it. The three
 * public methods forward to ocx after a null check that throws InvalidActiveXStateException.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	/// <summary>
	/// No DefaultEvent is declared, and the class exposes no .NET events.
	/// </summary>
	[DesignTimeVisible(true), AxHost.ClsidAttribute("{b139352a-b93a-4b55-a2bb-e5a79bc1c3ed}")]
	public class AxXPICREPView : AxHost 
	{
		private CM_INFOLib.IXPICREPView ocx = null;

		private AxXPICREPViewEventMulticaster eventMulticaster = null;

		private AxHost.ConnectionPointCookie cookie = null;

		public AxXPICREPView() : base("b139352a-b93a-4b55-a2bb-e5a79bc1c3ed")
		{}

		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxXPICREPViewEventMulticaster(this);
				// Any failure while connecting is caught, leaving cookie unset and the control
				// without an event connection.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CM_INFOLib._IXPICREPViewEvents));
			}
			catch (Exception) 
			{
			}
		}

		protected override void DetachSink()
		{
			try 
			{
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
				ocx = (CM_INFOLib.IXPICREPView)GetOcx();
			}
			catch (Exception ) 
			{
			}
		}

		public virtual void SetPalIdxShading(uint ulPal, int dShad)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPalIdxShading", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPalIdxShading(ulPal, dShad);
		}

		/// <summary>
		/// get_Property and set_Property pass a tagPRV_PROPERTY code straight to the control's
		/// methods of the same name.
		/// </summary>
		public virtual object get_Property(CM_INFOLib.tagPRV_PROPERTY code)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("get_Property", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.get_Property(code);
		}

		public virtual void set_Property(CM_INFOLib.tagPRV_PROPERTY code, object pVal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("set_Property", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.set_Property(code, pVal);
		}

	}
}
