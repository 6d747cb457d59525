using System.ComponentModel.Design;
using Infragistics.UltraGauge.Design;
using Xunit;

namespace Jalrevio.Tests
{
    public class GaugeDesignerTextTests
    {
        [Fact]
        public void VerbsShowTheirTextsFromTheStringResources()
        {
            var texts = new System.Collections.Generic.List<string>();
            foreach (DesignerVerb verb in new UltraWinGaugeDesigner().Verbs)
                texts.Add(verb.Text);

            Assert.Equal(new[] { "About...", "Custom Property Pages...", "Save Preset...", "Show Wizard..." }, texts);
        }
    }
}
