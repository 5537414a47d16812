/*
 * Hosts the contours view ActiveX control without any event sink. AttachInterfaces stores its
 * interface in ocx. Palette and SetContoursData forward to it and throw
 * InvalidActiveXStateException while ocx is null.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	[DesignTimeVisible(true), AxHost.ClsidAttribute("{cbe9cfe2-7dc3-11d3-b21e-000000000000}")]
	public class AxXContoursView : AxHost 
	{
		private CM_INFOLib.IXContoursView ocx = null;

		public AxXContoursView() : base("cbe9cfe2-7dc3-11d3-b21e-000000000000")
		{}

		/// <summary>
		/// Palette has only a setter and is hidden from both the property grid and
		/// designer-generated code, so it must be set in code once the control exists.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual int Palette
		{
			set
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Palette", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Palette = value;
			}
		}

		protected override void AttachInterfaces()
		{
			try 
			{
				ocx = (CM_INFOLib.IXContoursView)GetOcx();
			}
			catch (Exception ) 
			{
			}
		}

		public virtual void SetContoursData(object pIPresParams, object pIColorMap, double safetyContour)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetContoursData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetContoursData(pIPresParams, pIColorMap, safetyContour);
		}

	}
}
