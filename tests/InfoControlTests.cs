using System;
using System.Windows.Forms;
using AxCMGeoCtlLib;
using AxCM_INFOLib;
using CM_INFOLib;
using StandIns;
using Xunit;

namespace AxWrappers.Tests
{
    public class InfoControlTests
    {
        /// <summary>
        /// Generic, so the caller gets the concrete wrapper type back and can use its members and
        /// events without a cast.
        /// </summary>
        private static T Activated<T>(T wrapper, object control) where T : AxHost
        {
            ComActivation.Activate(wrapper, control);
            return wrapper;
        }

        [Fact]
        public void CMapObjectInspectorAddsObjectsRelaysSelectionAndIgnoresASecondDispose()
        {
            var control = new CMapObjectInspectorControl();
            var inspector = Activated(new AxCMapObjectInspector(), control);
            var chartObject = new object();
            inspector.AddObject(chartObject);
            Assert.Same(chartObject, Assert.Single(control.Objects));
            string selected = null;
            inspector.SelectObject += (s, e) => selected = e.selObjectGUID;
            control.SelectObject("{4F1C}");
            Assert.Equal("{4F1C}", selected);
            inspector.Dispose();
            inspector.Dispose();
        }

        [Fact]
        public void TidesPortListRelaysTheSelectedPort()
        {
            var control = new TidesPortListControl();
            var ports = Activated(new AxTidesPortList(), control);
            ports.SetPortList(new[] { "Kronstadt", "Tallinn", "Riga" });
            object changed = null;
            ports.SelectChanged += (s, e) => changed = e.selectedPort;
            // Select(1) takes index 1 of the list set above, stores it in Selected and passes it
            // to SelectChanged; both the handler and the wrapper's Selected must see "Tallinn".
            control.Select(1);
            Assert.Equal("Tallinn", changed);
            Assert.Equal("Tallinn", ports.Selected);
        }

        [Fact]
        public void TidesWindowForwardsCallsAndRelaysMouseAction()
        {
            var control = new TidesWindowControl();
            var window = Activated(new AxTidesWindow(), control);
            var port = new object();
            window.SetPort(port);
            window.SetScale(2.5, -1.5);
            window.Calculate(0.25, 46000.5);
            Assert.Same(port, control.Port);
            Assert.Equal(new[] { 2.5, -1.5, 0.25, 46000.5 }, new[] { control.Max, control.Min, control.Step, control.PredictDate });
            window.set_Property((tagTW_PROPERTY)3, "m");
            Assert.Equal("m", window.get_Property((tagTW_PROPERTY)3));
            _ITidesWindowEvents_MouseActionEvent seen = null;
            window.MouseAction += (s, e) => seen = e;
            control.MouseAction(46000.75, 1.2);
            Assert.Equal(new[] { 46000.75, 1.2 }, new[] { seen.time, seen.waveValue });
        }

        [Fact]
        public void ContoursViewForwardsPaletteAndData()
        {
            var control = new XContoursViewControl();
            var view = Activated(new AxXContoursView(), control);
            object presParams = new object(), colorMap = new object();
            view.Palette = 2;
            view.SetContoursData(presParams, colorMap, 10.5);
            Assert.Equal(2, control.Palette);
            Assert.Same(presParams, control.PresParams);
            Assert.Same(colorMap, control.ColorMap);
            Assert.Equal(10.5, control.SafetyContour);
        }

        [Fact]
        public void XObjectInspectorNamesCodesFormatsAttributesAndKeepsTheOwnerAHandlerSets()
        {
            var control = new XObjectInspectorControl();
            var inspector = Activated(new AxXObjectInspector(), control);
            string name, nameAndAbbreviation, abbreviation;
            inspector.HOCode2Name(42, out name);
            inspector.HOCode2Name(42, out nameAndAbbreviation, out abbreviation);
            Assert.Equal(nameAndAbbreviation, name);
            Assert.NotEqual("", name);

            // SetInfo clears the list before adding and AddInfo appends; FormatAttributes keeps
            // only entries whose first item is the guid and joins the rest with ", ", so only the
            // {A1} entry yields a line.
            inspector.SetInfo(new object[] { "{A1}", "DRVAL1=5", "DRVAL2=10" });
            inspector.AddInfo(new object[] { "{B2}", "VALSOU=3" });
            Assert.Equal("DRVAL1=5, DRVAL2=10", inspector.FormatAttributes(null, "{A1}"));

            var owner = new object();
            inspector.SelectObject += (s, e) => e.pOwner = owner;
            control.SelectObject("{B2}", null, true);
            string guid;
            object selectedOwner;
            inspector.GetSelectedObject(out guid, out selectedOwner);
            Assert.Equal("{B2}", guid);
            Assert.Same(owner, selectedOwner);
        }

        [Fact]
        public void PicRepViewReadsBackPropertiesAndForwardsShading()
        {
            var control = new XPICREPViewControl();
            var view = Activated(new AxXPICREPView(), control);
            view.set_Property((tagPRV_PROPERTY)1, 0.75);
            Assert.Equal(0.75, view.get_Property((tagPRV_PROPERTY)1));
            // The unsigned palette index and the negative shading must both arrive unchanged.
            view.SetPalIdxShading(4u, -20);
            Assert.Equal(4u, control.ShadingPalette);
            Assert.Equal(-20, control.Shading);
        }

        [Fact]
        public void MembersBeforeActivationThrow()
        {
            // The cases cover a method, a property getter and a property setter, each throwing
            // before activation.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxCMapObjectInspector().AddObject(null));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxTidesPortList().Selected);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxTidesWindow().SetScale(1, 0));
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxXContoursView().Palette = 1);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxXObjectInspector().DataSet);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => new AxXPICREPView().get_Property(0));
        }
    }
}
