/*
 * Checks how the form opens and closes its serial link: port listing, connect and disconnect, a
 * missing port or wrong address, device removal and closing the window. It reaches the non-public
 * OnClick and WndProc through reflection. Window.Answer replies to the message boxes the form
 * opens.
 */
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
                    // OnClick is protected, so it is invoked by reflection; the click reads the
                    // port list again, which now includes the port the StandIn has linked.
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
                Assert.Equal("21", window.Text("label_MotorTye"));
                Assert.Equal("2.3-R-1-1", window.Text("label_VerHardware"));
                Assert.Equal("100", window.Text("label_VerSoftware"));
                Assert.Equal("202608015A45310012345678", window.Text("label_uid"));
                Assert.Equal("RS485-1.2  CAN-1.0", window.Text("label_VerProtocol"));
                Assert.True(window.Polling);
                // On connect the form first sends command 10, the version request, and then
                // command 12, the parameter read.
                Assert.Equal(new[] { 10, 12 }, motor.Commands.Take(2));

                window.Click("Button_OperateSerial");
                Assert.False(window.PortOpen);
                Assert.False(window.Polling);
                Assert.Equal("Connect", window.Text("Button_OperateSerial"));
                foreach (string label in new[] { "label_MotorTye", "label_VerHardware", "label_VerSoftware", "label_VerProtocol", "label_uid" })
                {
                    // Each version label goes back to "xxxx", the same text that Connect waits to
                    // see replaced.
                    Assert.Equal("xxxx", window.Text(label));
                }
            }
        }

        [Fact]
        public void ConnectAt9600BaudTakesRepliesThatArriveInPieces()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                // This is the same connect path at 9600 baud, where replies take longer to arrive,
                // and the parameters and live status must still come through.
                window.Get<ComboBox>("comboBox_SelectBauRate").SelectedItem = "9600";
                window.Connect(motor);
                Assert.Equal("202608015A45310012345678", window.Text("label_uid"));
                window.Until(() => window.Get<NumericUpDown>("numericUpDown_volt_limit").Value == 48.0m, "the parameters");
                window.Until(() => window.Text("label_CurVolt") == "24.0V", "live status");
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
    
        [Fact]
        public void ConnectAtAnotherAddressGetsNoAnswer()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Get<ComboBox>("ComboBox_COM").SelectedItem = motor.Port;
                window.Set("numericUpDown_ConnectAddr", 2);
                window.Click("Button_OperateSerial");
                // Connect would wait for version info, so a fixed 500 ms pump is used here
                // instead; the port opens even though nothing answers.
                window.Pump(500);
                Assert.True(window.PortOpen);
                Assert.Equal(new[] { "xxxx", "xxxx" }, new[] { window.Text("label_VerSoftware"), window.Text("label_VerProtocol") });
                Assert.False(window.Polling);
                Assert.Empty(motor.Commands);
            }
        }

        static void DeviceRemoved(Window window)
        {
            // Calls the form's protected WndProc through reflection with this message, as the
            // system would deliver it to the window's handle.
            Message message = Message.Create(window.Form.Handle, 0x219, (IntPtr)0x8004, IntPtr.Zero);
            typeof(Form_Main).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(window.Form, new object[] { message });
        }

        [Fact]
        public void UnplugClosesThePortWarnsAndResetsOnlyWhenThePortIsGone()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                // While the port's device file still exists, the message is ignored: no box opens
                // and the port stays open.
                Assert.Null(Window.Answer(DialogResult.OK, () => DeviceRemoved(window)));
                Assert.True(window.PortOpen);

                // Deleting the StandIn's link makes the port vanish, so the next message closes
                // the port, warns, and resets the labels and the port list.
                File.Delete(motor.Port);
                Assert.Equal("USB Serial Port Unplugged", Window.Answer(DialogResult.OK, () => DeviceRemoved(window)));
                Assert.False(window.PortOpen);
                Assert.False(window.Polling);
                Assert.Equal("Connect", window.Text("Button_OperateSerial"));
                Assert.Equal("xxxx", window.Text("label_VerSoftware"));
                Assert.Empty(window.Get<ComboBox>("ComboBox_COM").Items);
            }
        }

        [Fact]
        public void ClosingTheWindowAsksAndOnlyYesClosesPortAndWindow()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                // Answering No leaves the form visible with the port open, and Answer still
                // returns the box's text.
                Assert.NotNull(Window.Answer(DialogResult.No, window.Form.Close));
                Assert.True(window.Form.Visible);
                Assert.True(window.PortOpen);

                // Only Yes lets the close go ahead: the port is closed and the form ends up
                // disposed.
                Window.Answer(DialogResult.Yes, window.Form.Close);
                Assert.False(window.PortOpen);
                Assert.True(window.Form.IsDisposed);
            }
        }
    }
}
