/*
 * Sink registered by AxXPICREPView.CreateSink; it only stores the owning view and defines no event
 * methods to forward.
 */
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCM_INFOLib
{
	[ClassInterface(ClassInterfaceType.None)]
	public class AxXPICREPViewEventMulticaster : CM_INFOLib._IXPICREPViewEvents 
	{
		private AxXPICREPView parent;

		public AxXPICREPViewEventMulticaster(AxXPICREPView parent)
		{
			this.parent = parent;
		}
	}
}
