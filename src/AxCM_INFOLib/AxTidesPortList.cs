/*
 * Hosts the tide port list ActiveX control in Windows Forms through AxHost. AttachInterfaces takes
 * the control's COM interface into ocx. CreateSink then hooks an AxTidesPortListEventMulticaster
 * to the control's events, and the multicaster calls back RaiseOnSelectChanged to fire
 * SelectChanged. Selected and SetPortList forward to ocx and throw InvalidActiveXStateException
 * while ocx is null.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	[DefaultEvent("SelectChanged")]
	[AxHost.ClsidAttribute("{ca0dd34a-74ad-11d3-b210-0080adb76cd2}")]
	[DesignTimeVisible(true)]
	public class AxTidesPortList : AxHost 
	{
		private CM_INFOLib.ITidesPortList ocx = null;

		private AxTidesPortListEventMulticaster eventMulticaster = null;

		private AxHost.ConnectionPointCookie cookie = null;

		public AxTidesPortList() : base("ca0dd34a-74ad-11d3-b210-0080adb76cd2")
		{}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(2)]
		public virtual object Selected
		{
			get
			{
				// ocx is null before AttachInterfaces has run, or when the cast there failed and
				// was swallowed.
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Selected", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Selected;
			}
		}

		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxTidesPortListEventMulticaster(this);
				// Connects the sink to the control's connection point for its event interface; the
				// cookie is kept so DetachSink can disconnect it.
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CM_INFOLib._ITidesPortListEvents));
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
				ocx = (CM_INFOLib.ITidesPortList)GetOcx();
			}
			catch (Exception ) 
			{
			}
		}

		public event _ITidesPortListEvents_SelectChangedEventHandler SelectChanged;

		internal void RaiseOnSelectChanged(object sender, _ITidesPortListEvents_SelectChangedEvent e)
		{
			// With no subscribers the event is dropped without effect.
			if (SelectChanged != null)
			{
				SelectChanged(sender, e);
			}
		}

		public virtual void SetPortList(object portList)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetPortList", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetPortList(portList);
		}

	}
}
