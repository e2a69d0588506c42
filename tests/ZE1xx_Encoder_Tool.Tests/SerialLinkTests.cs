using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZE1xx_Encoder_Tool.Tests
{
    public class SerialLinkTests
    {
        [Fact]
        public void ClickingThePortBoxListsThePortsAgain()
        {
            using (Window window = new Window())
            {
                ComboBox ports = window.Get<ComboBox>("ComboBox_COM");
                Assert.DoesNotContain("/dev/ttyUSB8", ports.Items.Cast<string>());
                using (new StandIn("/dev/ttyUSB8"))
                {
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(ports, new object[] { EventArgs.Empty });
                    Assert.Contains("/dev/ttyUSB8", ports.Items.Cast<string>());
                }
            }
        }

        [Fact]
        public void ConnectShowsVersionInfoAndStartsPollingAndDisconnectResets()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                Assert.Equal("Disconnect", window.Text("Button_OperateSerial"));
                Assert.Equal("100", window.Text("label_MotorTye"));
                Assert.Equal("21", window.Text("label_VerHardware"));
                Assert.Equal("2.3-R-1-1", window.Text("label_VerSoftware"));
                Assert.Equal("202608015A45310012345678", window.Text("label_uid"));
                Assert.Equal("RS485-1.2  CAN-1.0", window.Text("label_VerProtocol"));
                Assert.True(window.Polling);
                Assert.Equal(new[] { 10, 12 }, motor.Commands.Take(2));

                window.Click("Button_OperateSerial");
                Assert.False(window.PortOpen);
                Assert.False(window.Polling);
                Assert.Equal("Connect", window.Text("Button_OperateSerial"));
                foreach (string label in new[] { "label_MotorTye", "label_VerHardware", "label_VerSoftware", "label_VerProtocol", "label_uid" })
                {
                    Assert.Equal("xxxx", window.Text(label));
                }
            }
        }

        [Fact]
        public void ConnectWithNoPortChosenWarnsAndOpensNothing()
        {
            using (Window window = new Window())
            {
                window.Get<ComboBox>("ComboBox_COM").SelectedIndex = -1;
                Assert.Equal("Please select the correct COM", Window.Answer(DialogResult.OK, () => window.Click("Button_OperateSerial")));
                Assert.False(window.PortOpen);
                Assert.Equal("Connect", window.Text("Button_OperateSerial"));
            }
        }
    }
}
