/*
 * Hosts the object inspector ActiveX control and exposes its selection event. AttachInterfaces
 * fills ocx, and CreateSink connects an AxXObjectInspectorEventMulticaster that calls
 * RaiseOnSelectObject. The public members forward to ocx and throw InvalidActiveXStateException
 * when it is null. The two-argument HOCode2Name goes through reflection and keeps only the name
 * from the control's three-argument method.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	[DefaultEvent("SelectObject"), AxHost.ClsidAttribute("{19262067-66a7-11d3-b1f7-0080adb76cd2}"), DesignTimeVisible(true)]
	public class AxXObjectInspector : AxHost 
	{
		private CM_INFOLib.IXObjectInspector ocx = null;

		private AxXObjectInspectorEventMulticaster eventMulticaster = null;

		private AxHost.ConnectionPointCookie cookie = null;

		public AxXObjectInspector() : base("19262067-66a7-11d3-b1f7-0080adb76cd2")
		{}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(3)]
		public virtual object DataSet
		{
			get
			{
				if (ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataSet", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.DataSet;
			}
		}

		protected override void CreateSink()
		{
			try 
			{
				// The multicaster keeps a reference to this control so its callbacks can raise
				// SelectObject here.
				eventMulticaster = new AxXObjectInspectorEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(CM_INFOLib._IXObjectInspectorEvents));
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
				ocx = (CM_INFOLib.IXObjectInspector)GetOcx();
			}
			catch (Exception ) 
			{
			}
		}

		public event _IXObjectInspectorEvents_SelectObjectEventHandler SelectObject;

		internal void RaiseOnSelectObject(object sender, _IXObjectInspectorEvents_SelectObjectEvent e)
		{
			if (SelectObject != null)
			{
				SelectObject(sender, e);
			}
		}

		public virtual void SetInfo(object value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.SetInfo(value);
		}

		public virtual void AddInfo(object value)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AddInfo", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.AddInfo(value);
		}

		public virtual void HOCode2Name(int code, out string reVal)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HOCode2Name", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// The slots hold code, name and abbreviation in the order of the interface method's
			// parameters, and reflection writes the out values back into the array.
			object[] _params = new object[3];
			_params[0] = code;
			// The third slot gets a string as its starting value; the abbreviation written there
			// is never returned to the caller.
			_params[2] = "0";
			typeof(CM_INFOLib.IXObjectInspector).GetMethod("HOCode2Name").Invoke(ocx, _params);
			// The name comes back in slot 1; a null there gives a null reVal.
			reVal = (string)_params[1];
		}

		public virtual void HOCode2Name(int code, out string reVal, out string pAbbreviation)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HOCode2Name", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			// This overload calls the interface directly and returns both the name and the
			// abbreviation.
			ocx.HOCode2Name(code, out reVal, out pAbbreviation);
		}

		public virtual void GetSelectedObject(out string pguid, out object ppOwner)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetSelectedObject", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ocx.GetSelectedObject(out pguid, out ppOwner);
		}

		public virtual string FormatAttributes(object pIGeoDatabase, string pguid)
		{
			if (ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FormatAttributes", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return ocx.FormatAttributes(pIGeoDatabase, pguid);
		}

	}
}
