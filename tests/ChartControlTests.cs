using System.Windows.Forms;
using AxCMGeoCtlLib;
using Xunit;

namespace AxWrappers.Tests
{
    public class ChartControlTests
    {
        [Fact]
        public void MemberBeforeActivationThrows()
        {
            var chart = new AxCMapGeoControl();
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => chart.Overview());
        }
    }
}
