/*
 * Receives the chart control's COM events and turns each one into a call on the owning
 * AxCMapRCDSChartWindow. Each method packs its arguments into an event-args object and passes
 * parent as the sender to the matching Raise method. It then copies the args object's output
 * fields back into the out or ref parameters, so values set by handlers reach the control.
 * ViewChanged passes nothing back.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using CMGeoCtlLib;
namespace AxCMGeoCtlLib
{
	/// <summary>
	/// ClassInterface None means COM sees only the implemented event interface, not a generated
	/// class interface.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxCMapRCDSChartWindowEventMulticaster : _ICMapGeoControlEvents
	{
		private AxCMapRCDSChartWindow parent;

		public AxCMapRCDSChartWindowEventMulticaster(AxCMapRCDSChartWindow parent)
		{
			this.parent = parent;
		}

		public virtual void MouseAction(int uMsg, int nFlags, int nGeoPointLa, int nGeoPointFi, int nWinPointX, int nWinPointY, out int bHandled)
		{
			_ICMapGeoControlEvents_MouseActionEvent e = new _ICMapGeoControlEvents_MouseActionEvent(uMsg, nFlags, nGeoPointLa, nGeoPointFi, nWinPointX, nWinPointY);
			parent.RaiseOnMouseAction(parent, e);
			// bHandled is whatever the args object holds after the Raise call, and that value is
			// returned to the control.
			bHandled = e.bHandled;
		}

		public virtual void SelfDraw(int hdc, int hdcMem, out int bHandled)
		{
			_ICMapGeoControlEvents_SelfDrawEvent e = new _ICMapGeoControlEvents_SelfDrawEvent(hdc, hdcMem);
			parent.RaiseOnSelfDraw(parent, e);
			bHandled = e.bHandled;
		}

		public virtual void ViewChanged(int scale, int la, int fi, int azimuth, int dataScale)
		{
			_ICMapGeoControlEvents_ViewChangedEvent e = new _ICMapGeoControlEvents_ViewChangedEvent(scale, la, fi, azimuth, dataScale);
			parent.RaiseOnViewChanged(parent, e);
		}

		public virtual void Antigrounding(int task, ref object pObjects, ref object pSectors)
		{
			_ICMapGeoControlEvents_AntigroundingEvent e = new _ICMapGeoControlEvents_AntigroundingEvent(task, pObjects, pSectors);
			parent.RaiseOnAntigrounding(parent, e);
			// Both references are copied back, so a handler that replaced either object hands the
			// new one to the control.
			pObjects = e.pObjects;
			pSectors = e.pSectors;
		}

		public virtual void KeyAction(int uMsg, int wParam, int lParam, out int bHandled)
		{
			_ICMapGeoControlEvents_KeyActionEvent e = new _ICMapGeoControlEvents_KeyActionEvent(uMsg, wParam, lParam);
			parent.RaiseOnKeyAction(parent, e);
			bHandled = e.bHandled;
		}

		public virtual void FrameAction(int uMsg, ref int pX, ref int pY, out int bHandled)
		{
			_ICMapGeoControlEvents_FrameActionEvent e = new _ICMapGeoControlEvents_FrameActionEvent(uMsg, pX, pY);
			parent.RaiseOnFrameAction(parent, e);
			// pX and pY travel in and out through the args object, so the values left there after
			// the Raise call are returned to the control.
			pX = e.pX;
			pY = e.pY;
			bHandled = e.bHandled;
		}

		public virtual void Notify(CMGeoCtlLib.tagGC_NOTIFY_CODE code, ref object pData)
		{
			_ICMapGeoControlEvents_NotifyEvent e = new _ICMapGeoControlEvents_NotifyEvent(code, pData);
			parent.RaiseOnNotify(parent, e);
			pData = e.pData;
		}
	}
}
