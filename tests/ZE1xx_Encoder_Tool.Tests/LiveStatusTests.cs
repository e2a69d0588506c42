/*
 * Drives the form against a StandIn process over its serial port and checks that the live-status
 * poll updates the labels, the gauge and both position charts after an absolute move and then a
 * relative one. Every wait goes through Window.Until, which pumps messages for up to five seconds.
 */
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ZE1xx_Encoder_Tool.Tests
{
    public class LiveStatusTests
    {
        [Fact]
        public void PollingMovesGaugeLabelsAndChartsWithTheStandIn()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                window.Set("numericUpDown_TargetAbsolutePosition", 4096);
                window.Click("button_SendTargetAbsolutePosition");
                // The total count label shows that the poll has caught up with the move, so the
                // other labels are read only after it matches.
                window.Until(() => window.Text("label_TotalPositionCounts") == "4096", "position 4096");
                Assert.Equal("4096 (0x1000)", window.Text("label_EncoderPositionCounts"));
                // 4096 counts show as 90.000°, so one turn here is 16384 counts: 4096 / 16384 ×
                // 360 = 90.
                Assert.Equal("90.000°", window.Text("label_EncoderPosition_DEC"));
                Assert.Equal(90f, window.Get<AGaugeApp.AGauge>("aGauge_EncderPosition").Value);
                Assert.Equal("90.000°", window.Text("label_TotalPosition_DEC"));
                Assert.Equal("24.0V", window.Text("label_CurVolt"));
                Assert.Equal("0.30A", window.Text("label_CurCurrent"));
                Assert.Equal("30.0℃", window.Text("label_CurTemperature"));
                Assert.Equal("位置模式", window.Text("label_RunMode"));
                Assert.False(window.Get<CheckBox>("checkBox_VoltFault").Checked || window.Get<CheckBox>("checkBox_Current_Fault").Checked
                    || window.Get<CheckBox>("checkBox_TemperatureFault").Checked);
                window.Until(() => window.Get<Chart>("chart_AbsolutePosition").Series[0].Points.Last() == 4096, "single-turn chart");
                window.Until(() => window.Get<Chart>("chart_Position").Series[0].Points.Last() == 4096, "multi-turn chart");

                window.Set("numericUpDown_RelativePosition", -12288);
                window.Click("button_SendRelativePosition");
                // A relative move adds to the current position: 4096 + (-12288) = -8192, which
                // shows as -180°.
                window.Until(() => window.Text("label_TotalPositionCounts") == "-8192", "position -8192");
                Assert.Equal("-180.000°", window.Text("label_TotalPosition_DEC"));
                // The single-turn value wraps into one turn: -8192 + 16384 = 8192, shown as 0x2000
                // and 180°.
                Assert.Equal("8192 (0x2000)", window.Text("label_EncoderPositionCounts"));
                Assert.Equal("180.000°", window.Text("label_EncoderPosition_DEC"));
            }
        }
    }
}
