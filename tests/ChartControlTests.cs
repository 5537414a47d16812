using System;
using System.Windows.Forms;
using AxCMGeoCtlLib;
using CMGeoCtlLib;
using StandIns;
using Xunit;

namespace AxWrappers.Tests
{
    public class ChartControlTests
    {
        /// <summary>
        /// After Activate, calls on the returned wrapper reach control, and control's event calls
        /// reach the wrapper's handlers.
        /// </summary>
        private static AxCMapGeoControl Activated(ChartControl control)
        {
            var chart = new AxCMapGeoControl();
            ComActivation.Activate(chart, control);
            return chart;
        }

        /// <summary>
        /// Joining the five out values with spaces lets a whole view be compared as one string,
        /// e.g. "50000 59500000 30250000 15 25000".
        /// </summary>
        private static string ViewOf(AxCMapGeoControl chart)
        {
            double scale;
            int la, fi, azimuth, dataScale;
            chart.GetParams(out scale, out la, out fi, out azimuth, out dataScale);
            return string.Join(" ", scale, la, fi, azimuth, dataScale);
        }

        [Fact]
        public void MemberBeforeActivationThrows()
        {
            var chart = new AxCMapGeoControl();
            // Without Activate the wrapper has no control behind it, so any member throws
            // InvalidActiveXStateException.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => chart.Overview());
        }

        [Fact]
        public void ViewIsReadBackAndBackUndoesOverview()
        {
            var chart = Activated(new ChartControl());
            chart.PutParams(50000.0, 59500000, 30250000, 15, 25000);
            Assert.Equal("50000 59500000 30250000 15 25000", ViewOf(chart));
            // Overview must change the view and Back must restore the one set by PutParams, so the
            // test checks both the change and the return.
            chart.Overview();
            Assert.NotEqual("50000 59500000 30250000 15 25000", ViewOf(chart));
            chart.Back();
            Assert.Equal("50000 59500000 30250000 15 25000", ViewOf(chart));
        }

        [Fact]
        public void Geo2DevAndDev2GeoAreInverse_AndAFailedConversionGivesOrigin()
        {
            var chart = Activated(new ChartControl());
            chart.PutParams(20000.0, 59500000, 30250000, 0, 20000);
            int x, y;
            double lat, lon;
            // The geographic-to-device-to-geographic round trip must agree to three decimal
            // places.
            chart.Geo2Dev(59.51, 30.27, out x, out y);
            chart.Dev2Geo(x, y, out lat, out lon);
            Assert.Equal(59.51, lat, 3);
            Assert.Equal(30.27, lon, 3);
            // Latitude 95 lies outside −90..90, so the conversion fails and the asserted result is
            // the origin (0, 0).
            chart.Geo2Dev(95, 30.27, out x, out y);
            Assert.Equal(new[] { 0, 0 }, new[] { x, y });
        }

        [Fact]
        public void DatabaseAndMarksAreFoundUnderTheirPosition()
        {
            var chart = Activated(new ChartControl());
            var database = new object();
            object found, near, far;
            chart.AddDatabase("ENC", database);
            Assert.Equal("ENC", chart.GetDataSetUnderPos(59.5, 30.25, out found));
            Assert.Same(database, found);
            chart.MarkPosition(59.5, 30.25);
            // The search 100 units from the mark, with radius 100, must find it; one unit farther
            // must find nothing, so the distance bound is inclusive.
            chart.SearchGeoObjects(59500100, 30250000, 100, out near);
            chart.SearchGeoObjects(59500101, 30250000, 100, out far);
            Assert.Single((Array)near);
            Assert.Empty((Array)far);
        }

        [Fact]
        public void HandlersWriteBackToTheControl()
        {
            var control = new ChartControl();
            var chart = Activated(control);
            // With no handler attached, the event reports 0 back to the control.
            Assert.Equal(0, control.MouseAction(0x201, 1, 10, 20));
            object sender = null;
            // The handler sets bHandled only for the expected point, so the 1 returned below also
            // proves the coordinates reached the event args.
            chart.MouseAction += (s, e) => { sender = s; e.bHandled = e.nWinPointX == 10 && e.nWinPointY == 20 ? 1 : 0; };
            Assert.Equal(1, control.MouseAction(0x201, 1, 10, 20));
            Assert.Same(chart, sender);

            // The pX and pY changes made in the handler must flow back to the caller's ref
            // variables: 100+5 and 100−5.
            chart.FrameAction += (s, e) => { e.pX += 5; e.pY -= 5; };
            int pX = 100, pY = 100;
            control.FrameAction(0x200, ref pX, ref pY);
            Assert.Equal(new[] { 105, 95 }, new[] { pX, pY });

            var reply = new object();
            chart.Notify += (s, e) => e.pData = reply;
            // The value a handler stores in pData becomes Notify's return value.
            Assert.Same(reply, control.Notify(default(tagGC_NOTIFY_CODE), null));
        }

        /// <summary>
        /// Exposes WndProc and counts each message that reaches DefWndProc, setting Result to 1 so
        /// the test can tell default processing ran.
        /// </summary>
        private class Probe : AxCMapGeoControl
        {
            public int Passed;

            public IntPtr Send(int msg)
            {
                // A zero handle is enough here, because the message never reaches a real window.
                Message m = Message.Create(IntPtr.Zero, msg, IntPtr.Zero, IntPtr.Zero);
                WndProc(ref m);
                return m.Result;
            }

            protected override void DefWndProc(ref Message m)
            {
                Passed++;
                m.Result = (IntPtr)1;
            }
        }

        [Fact]
        public void WndProcGivesDefaultProcessingWhileDetachedOrDisposed_AndDisposeTwiceIsANoOp()
        {
            const int WM_NCCREATE = 0x0081, WM_PAINT = 0x000F, WM_NCDESTROY = 0x0082;
            var probe = new Probe();
            // Before activation, the message must reach DefWndProc: Passed becomes 1 and Result is
            // 1.
            Assert.Equal((IntPtr)1, probe.Send(WM_NCCREATE));
            ComActivation.Activate(probe, new ChartControl());
            probe.Send(WM_PAINT);
            // After activation, WM_PAINT must also reach DefWndProc, bringing the count to 2.
            Assert.Equal(2, probe.Passed);
            probe.Dispose();
            probe.Send(WM_NCDESTROY);
            // After Dispose, WM_NCDESTROY must still get default processing (count 3), and the
            // second Dispose below must not throw.
            Assert.Equal(3, probe.Passed);
            probe.Dispose();
        }

        [Fact]
        public void ChartWindowForwardsTheViewAndRelaysMouseAction()
        {
            var control = new ChartControl();
            var window = new AxCMapRCDSChartWindow();
            ComActivation.Activate(window, control);
            // A negative la must round-trip unchanged through the chart window wrapper.
            window.PutParams(40000.0, -33900000, 18400000, 90, 40000);
            double scale;
            int la, fi, azimuth, dataScale;
            window.GetParams(out scale, out la, out fi, out azimuth, out dataScale);
            Assert.Equal("40000 -33900000 18400000 90 40000", string.Join(" ", scale, la, fi, azimuth, dataScale));
            window.MouseAction += (s, e) => e.bHandled = e.nWinPointX == 7 ? 1 : 0;
            Assert.Equal(1, control.MouseAction(0x201, 0, 7, 8));
            window.Dispose();
            window.Dispose();
        }
    }
}
