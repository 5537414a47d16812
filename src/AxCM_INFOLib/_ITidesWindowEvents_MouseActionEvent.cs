/*
 * Carries the time and wave value of a tide graph MouseAction to handlers, together with the
 * delegate type that AxTidesWindow.MouseAction uses.
 */
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxCM_INFOLib
{
	public class _ITidesWindowEvents_MouseActionEvent
	{
		public double time;

		public double waveValue;

		public _ITidesWindowEvents_MouseActionEvent(double time, double waveValue)
		{
			this.time = time;
			this.waveValue = waveValue;
		}
	}

	public delegate void _ITidesWindowEvents_MouseActionEventHandler(object sender, _ITidesWindowEvents_MouseActionEvent e);
}
