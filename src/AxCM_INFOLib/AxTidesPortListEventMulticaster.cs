/*
 * Event sink for the tide port list: each SelectChanged from the COM control is wrapped in an args
 * object and forwarded to the owning AxTidesPortList, which passes it on to its subscribers.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxTidesPortListEventMulticaster : CM_INFOLib._ITidesPortListEvents 
	{
		private AxTidesPortList parent;

		public AxTidesPortListEventMulticaster(AxTidesPortList parent)
		{
			this.parent = parent;
		}

		public virtual void SelectChanged(object selectedPort)
		{
			_ITidesPortListEvents_SelectChangedEvent e = new _ITidesPortListEvents_SelectChangedEvent(selectedPort);
			parent.RaiseOnSelectChanged(parent, e);
		}
	}
}
