/*
 * Checks the state the main window starts in: port list, baud rate, gauge and the three prefilled
 * charts.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace ZE1xx_Encoder_Tool.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithPortListBaudRateGaugeAndCharts()
        {
            using (Window window = new Window())
            {
                string[] ports = SerialPort.GetPortNames();
                // GetPortNames returns the names in no set order, so they are sorted here, and the
                // combo box is expected to list them in that sorted order.
                Array.Sort(ports);
                Assert.Equal(ports, window.Get<ComboBox>("ComboBox_COM").Items.Cast<string>());
                Assert.Equal("115200", window.Text("comboBox_SelectBauRate"));
                Assert.True(window.Get<Control>("aGauge_EncderPosition").Visible);
                foreach (string chart in new[] { "chart_AbsolutePosition", "chart_Position", "chart_Velocity" })
                {
                    Assert.Equal(100, window.Get<Chart>(chart).Series[0].Points.Count);
                }
            }
        }
    }
}
