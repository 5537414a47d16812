/*
 * Event sink for the object inspector: SelectObject wraps its arguments and raises them on the
 * owning AxXObjectInspector. It then returns the args object's pOwner through the ref parameter,
 * so a handler's replacement reaches the control.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxXObjectInspectorEventMulticaster : CM_INFOLib._IXObjectInspectorEvents 
	{
		private AxXObjectInspector parent;

		public AxXObjectInspectorEventMulticaster(AxXObjectInspector parent)
		{
			this.parent = parent;
		}

		public virtual void SelectObject(string selObjectGUID, ref object pOwner, int bDblClk)
		{
			_IXObjectInspectorEvents_SelectObjectEvent e = new _IXObjectInspectorEvents_SelectObjectEvent(selObjectGUID, pOwner, bDblClk);
			parent.RaiseOnSelectObject(parent, e);
			pOwner = e.pOwner;
		}
	}
}
