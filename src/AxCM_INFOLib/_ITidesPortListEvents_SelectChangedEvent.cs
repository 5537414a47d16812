/*
 * Carries the selected port from the tide port list's SelectChanged event to handlers, and defines
 * the handler delegate used by AxTidesPortList.SelectChanged.
 */
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxCM_INFOLib
{
	public class _ITidesPortListEvents_SelectChangedEvent
	{
		public object selectedPort;

		public _ITidesPortListEvents_SelectChangedEvent(object selectedPort)
		{
			this.selectedPort = selectedPort;
		}
	}

	public delegate void _ITidesPortListEvents_SelectChangedEventHandler(object sender, _ITidesPortListEvents_SelectChangedEvent e);
}
