using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using LORNENIX.Controls;
using Xunit;

namespace Jalrevio.Tests
{
    public class ChartTests
    {
        static Control Graph(Chart chart)
        {
            return chart.Controls["pnl_Graph"];
        }

        [Fact]
        public void HorizontalCaptionsSetGraphWidthAndGridLines()
        {
            var chart = new Chart();
            chart.HCaptionCount = 5;

            Assert.Equal(5, chart.HCaptionCount);
            Assert.Equal(100, Graph(chart).Width);
            Assert.Equal(40, Graph(chart).Controls["Line_V2"].Left);
            Assert.Equal(99, Graph(chart).Controls["Line_V5"].Left);

            chart.HCaptionCount = 2;
            Assert.Null(Graph(chart).Controls["Line_V3"]);
            Assert.Equal(40, Graph(chart).Width);
            Assert.Equal(39, Graph(chart).Controls["Line_V2"].Left);
        }

        [Fact]
        public void VerticalCaptionsAddRowsWithOneBarEach()
        {
            var chart = new Chart();
            chart.VCaptionCount = 3;

            Assert.Equal(102, Graph(chart).Height);
            Assert.Equal(1, chart.GetValueBarCount(3));
            Assert.NotNull(Graph(chart).Controls["ValueBar_3_1"]);

            chart.VCaptionCount = 1;
            Assert.Equal(42, Graph(chart).Height);
            Assert.Null(Graph(chart).Controls["ValueBar_3_1"]);
            Assert.Equal(1, chart.VCaptionCount);
        }

        [Fact]
        public void ValueBarsFollowTheLastBarAndKeepAtLeastOne()
        {
            var chart = new Chart();
            chart.ValueBarCount(1, 3);

            Assert.Equal(3, chart.GetValueBarCount(1));
            Assert.Equal(20, Graph(chart).Controls["ValueBar_1_2"].Left);
            Assert.Equal(40, Graph(chart).Controls["ValueBar_1_3"].Left);

            chart.ValueBarPoint(1, 2, Chart.PointType.StartPoint, 50);
            chart.ValueBarPoint(1, 2, Chart.PointType.EndPoint, 80);
            Assert.Equal(new Rectangle(50, 11, 30, 20), Graph(chart).Controls["ValueBar_1_2"].Bounds);

            chart.ValueBarCount(1, 0);
            Assert.Equal(1, chart.GetValueBarCount(1));
            Assert.Null(Graph(chart).Controls["ValueBar_1_2"]);
            Assert.NotNull(Graph(chart).Controls["ValueBar_1_1"]);
        }

        [Fact]
        public void RowColourReachesEveryBarOfTheRow()
        {
            var chart = new Chart();
            chart.ValueBarCount(1, 2);
            chart.ValueBarColor(1, Color.Red, Color.Blue);

            var second = (UltraLabel)Graph(chart).Controls["ValueBar_1_2"];
            Assert.Equal(Color.Red, second.Appearance.BackColor);
            Assert.Equal(Color.Blue, second.Appearance.BackColor2);
        }

        [Fact]
        public void CaptionVisibleGapHidesEveryNthCaption()
        {
            var chart = new Chart();
            chart.HCaptionCount = 5;
            chart.HCaptionVisibleGap = 2;

            bool[] shown = new bool[6];
            for (int i = 0; i <= 5; i++)
                shown[i] = chart.Controls["Caption_H" + i].Visible;
            Assert.Equal(new[] { true, true, false, true, true, false }, shown);

            chart.HCaptionVisibleGap = 9;
            Assert.Equal(2, chart.HCaptionVisibleGap);

            chart.HCaptionVisible = false;
            Assert.Equal(0, chart.HCaptionVisibleGap);
            Assert.False(chart.HCaptionVisible);
        }
            [Fact]
        public void CaptionGapsSpaceTheGridLinesAndRows()
        {
            var chart = new Chart();
            chart.HCaptionCount = 5;
            chart.VCaptionCount = 3;

            chart.HCaptionGap = 22;
            chart.VCaptionGap = 20;

            Assert.Equal(109, Graph(chart).Controls["Line_V5"].Left);
            Assert.Equal(122, Graph(chart).Height);
        }

        [Fact]
        public void DeletedBarLeavesTheRowWithOneBarLess()
        {
            var chart = new Chart();
            chart.ValueBarCount(1, 2);

            chart.DeleteValueBar(1, 2);

            Assert.Null(Graph(chart).Controls["ValueBar_1_2"]);
            Assert.Equal(1, chart.GetValueBarCount(1));
        }
    }
}
