/*
 * Carries a SelectObject event's GUID, owner and bDblClk value to handlers. The fields are public
 * so a handler may replace pOwner, which the multicaster then returns to the control.
 */
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxCM_INFOLib
{
	public class _IXObjectInspectorEvents_SelectObjectEvent
	{
		public string selObjectGUID;

		public object pOwner;

		public int bDblClk;

		public _IXObjectInspectorEvents_SelectObjectEvent(string selObjectGUID, object pOwner, int bDblClk)
		{
			this.selObjectGUID = selObjectGUID;
			this.pOwner = pOwner;
			this.bDblClk = bDblClk;
		}
	}

	public delegate void _IXObjectInspectorEvents_SelectObjectEventHandler(object sender, _IXObjectInspectorEvents_SelectObjectEvent e);
}
