/*
 * Event sink for the tide graph: each MouseAction from the COM control, with its time and wave
 * value, is wrapped in an args object and raised on the owning AxTidesWindow.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxTidesWindowEventMulticaster : CM_INFOLib._ITidesWindowEvents 
	{
		private AxTidesWindow parent;

		public AxTidesWindowEventMulticaster(AxTidesWindow parent)
		{
			this.parent = parent;
		}

		public virtual void MouseAction(double time, double waveValue)
		{
			_ITidesWindowEvents_MouseActionEvent e = new _ITidesWindowEvents_MouseActionEvent(time, waveValue);
			parent.RaiseOnMouseAction(parent, e);
		}
	}
}
