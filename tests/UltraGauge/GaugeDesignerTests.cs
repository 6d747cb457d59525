using Infragistics.UltraGauge.Design;
using Xunit;

namespace Jalrevio.Tests
{
    public class GaugeDesignerTests
    {
        [Fact]
        public void DesignerOffersItsFourVerbsOnce()
        {
            var designer = new UltraWinGaugeDesigner();
            int first = designer.Verbs.Count;
            int second = designer.Verbs.Count;

            Assert.Equal(4, first);
            Assert.Equal(4, second);
        }
    }
}
