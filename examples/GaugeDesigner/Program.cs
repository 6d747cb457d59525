// Example of a caller of the UltraGauge designer (019), run by examples/run.sh GaugeDesigner: a form
// designer asks the gauge's designer for its verbs, as it does to fill the gauge's context menu and
// smart-tag panel, and lists their texts.
using System;
using System.ComponentModel.Design;
using Infragistics.UltraGauge.Design;

public static class Program
{
    [STAThread]
    public static void Main()
    {
        UltraWinGaugeDesigner designer = new UltraWinGaugeDesigner();
        foreach (DesignerVerb verb in designer.Verbs)
            Console.WriteLine("verb: {0}", verb.Text);
    }
}
