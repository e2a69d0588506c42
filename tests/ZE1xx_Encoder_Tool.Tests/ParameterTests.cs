/*
 * Checks the system-parameter path of the form. Values in nine numeric boxes and two baud combo
 * boxes are written to the StandIn, read back, saved and reset, and one test builds the write
 * frame with no port to pin down its byte layout. Shown, Show and Expect all walk Controls in the
 * same order, so Defaults, Changed and any added control must keep that order and length.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZE1xx_Encoder_Tool.Tests
{
    public class ParameterTests
    {
        static readonly string[] Controls = { "numericUpDown_SetAddr", "numericUpDown_current_limit", "numericUpDown_volt_limit",
            "numericUpDown_p_kp", "numericUpDown_p_output_limit", "numericUpDown_v_kp", "numericUpDown_v_ki", "numericUpDown_lqf_vel_tc",
            "numericUpDown_PowerPercentage" };

        /// <summary>
        /// Each value lines up with the control of the same index in Controls; these are the values
        /// the StandIn reports on connect and after a reset.
        /// </summary>
        static readonly decimal[] Defaults = { 1, 3.00m, 48.0m, 20.5m, 3000, 0.3m, 0.02m, 0.50m, 100 };

        static readonly decimal[] Changed = { 1, 1.23m, 4.8m, 1.5m, 1234.5m, 2.25m, 0.75m, 0.29m, 80 };

        /// <summary>
        /// The parameter controls, the RS485 and CAN baud indices last.
        /// </summary>
        static decimal[] Shown(Window window)
        {
            return Controls.Select(name => window.Get<NumericUpDown>(name).Value)
                .Concat(new decimal[] { window.Get<ComboBox>("comboBox_rs485_Baurate").SelectedIndex, window.Get<ComboBox>("comboBox_can_baurate").SelectedIndex })
                .ToArray();
        }

        static void Show(Window window, decimal[] values, int rs485, int can)
        {
            for (int i = 0; i < Controls.Length; i++)
            {
                window.Set(Controls[i], values[i]);
            }
            window.Get<ComboBox>("comboBox_rs485_Baurate").SelectedIndex = rs485;
            window.Get<ComboBox>("comboBox_can_baurate").SelectedIndex = can;
        }

        static void Expect(Window window, decimal[] values, int rs485, int can)
        {
            // Shown puts the RS485 and CAN indices after the nine values, so they go on the end
            // here too, giving eleven entries to compare.
            decimal[] expected = values.Concat(new decimal[] { rs485, can }).ToArray();
            window.Until(() => Shown(window).SequenceEqual(expected), "parameters " + string.Join(" ", expected));
        }

        [Fact]
        public void ConnectShowsTheStandInsParameters()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                Expect(window, Defaults, 0, 1);
            }
        }

        [Fact]
        public void WrittenAndSavedParametersAreReadBackTheSame()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                Expect(window, Defaults, 0, 1);
                Show(window, Changed, 2, 3);
                window.Click("button_WriteSysParm");
                window.Until(() => motor.Commands.Contains(13), "the write");
                // 1.23 A, 4.8 V and a filter of 0.29 go out as 41, 24 and 29 counts.
                Assert.Contains("cmd 13: 01 29 18 32 00 00 C0 3F 00 50 9A 44 00 00 10 40 00 00 40 3F 00 00 00 00 1D 50", motor.Lines);
                // With the defaults back in the controls before the read, Changed can only
                // reappear if it came from the device.
                Show(window, Defaults, 0, 1);
                window.Click("button_GetSysParm");
                Expect(window, Changed, 2, 3);

                window.Set("numericUpDown_PowerPercentage", 60);
                window.Click("button_SaveSysParm");
                window.Until(() => motor.Commands.Contains(14), "the save");
                // Setting 100 before the read means the 60 that comes back is the value saved with
                // command 14, not what the box held.
                window.Set("numericUpDown_PowerPercentage", 100);
                window.Click("button_GetSysParm");
                window.Until(() => window.Get<NumericUpDown>("numericUpDown_PowerPercentage").Value == 60, "saved power");
            }
        }

        [Fact]
        public void FactoryResetBringsTheDefaultsBack()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                Show(window, Changed, 2, 3);
                window.Click("button_WriteSysParm");
                Expect(window, Changed, 2, 3);
                window.Click("button_ResetPara");
                Expect(window, Defaults, 0, 1);
            }
        }

        [Fact]
        public void WriteFrameLayout()
        {
            using (Window window = new Window())
            {
                // No StandIn is started: WriteSysParm builds its frame from the values in the
                // form's controls. Its argument, 7, sets the header address, while the address
                // control's 3 goes into the payload.
                Show(window, new decimal[] { 3, 3.00m, 24.0m, 1.5m, 1234.5m, 2.25m, 0.75m, 0.35m, 80 }, 2, 1);
                byte[] frame = CommProtocol.WriteSysParm(7);

                // The header is '>', 0, address 7, command 13 and payload length 26. Then come the
                // scaled bytes: 3.00 A as 100 (0.03 A per count), 24.0 V as 120 (0.2 V per count),
                // and 0x12 with CAN index 1 in the high nibble and RS485 index 2 in the low one.
                Assert.Equal(new byte[] { (byte)'>', 0, 7, 13, 26, 3, 100, 120, 0x12 }, frame.Take(9));
                Assert.Equal(new[] { 1.5f, 1234.5f, 2.25f, 0.75f, 0f }, Enumerable.Range(0, 5).Select(i => BitConverter.ToSingle(frame, 9 + 4 * i)));
                Assert.Equal(new byte[] { 0x00, 0x00, 0xC0, 0x3F }, frame.Skip(9).Take(4));
                // After five floats at offsets 9 to 28, the filter 0.35 goes out as 35 and the
                // power as 80, so the 26 payload bytes end at offset 30.
                Assert.Equal(new byte[] { 35, 80 }, frame.Skip(29).Take(2));
                int crc = CRC16.Cal_crc16(frame, 31);
                // The CRC covers the 31 bytes before it and is stored low byte first.
                Assert.Equal(new[] { (byte)crc, (byte)(crc >> 8) }, frame.Skip(31));
            }
        }
    }
}
