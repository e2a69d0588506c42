using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZE1xx_Encoder_Tool.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// Fills the value box before the click, so the click acts on the new value.
        /// </summary>
        static void Send(Window window, string numericUpDown, decimal value, string button)
        {
            window.Set(numericUpDown, value);
            window.Click(button);
        }

        /// <summary>
        /// Needs an exact text match of the total count, so a move must reach that count, not just
        /// come close to it.
        /// </summary>
        static void UntilCounts(Window window, string counts)
        {
            window.Until(() => window.Text("label_TotalPositionCounts") == counts, counts + " counts");
        }

        static void AbsolutePosition(Window window, int counts)
        {
            Send(window, "numericUpDown_TargetAbsolutePosition", counts, "button_SendTargetAbsolutePosition");
            UntilCounts(window, counts.ToString());
        }

        /// <summary>
        /// Both labels are checked in one condition, so a new speed shown next to a stale mode does
        /// not pass.
        /// </summary>
        static void UntilState(Window window, string speed, string mode)
        {
            window.Until(() => window.Text("label_McVelocity_DEC") == speed && window.Text("label_RunMode") == mode, speed + " " + mode);
        }

        [Fact]
        public void OpenLoopRunsAndCloseStops()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                Send(window, "numericUpDown_OpenLoopPower", 500, "button_SendOpenLoop");
                UntilState(window, "500(0.1Rpm)", "开环模式");
                window.Click("button_CloseMotor");
                UntilState(window, "0(0.1Rpm)", "关闭状态");
            }
        }

        [Fact]
        public void TargetVelocityTurnsTheMotor()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                Send(window, "numericUpDown_TargetVelocity", 1200, "button_SendTargetVelocity");
                UntilState(window, "1200(0.1Rpm)", "速度模式");
                // At 1200 in the label's units of 0.1 rpm, the motor turns at 120 rpm, which is
                // two turns a second. The total count should pass one turn of 16384 counts within
                // about half a second.
                window.Until(() => int.Parse(window.Text("label_TotalPositionCounts")) > 16384, "a whole turn");
            }
        }

        [Fact]
        public void AbsoluteThenRelativePosition()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                AbsolutePosition(window, 20000);
                Assert.Equal("位置模式", window.Text("label_RunMode"));
                Send(window, "numericUpDown_RelativePosition", -5000, "button_SendRelativePosition");
                // The relative move starts from 20000, so 20000 - 5000 ends at 15000.
                UntilCounts(window, "15000");
            }
        }

        [Fact]
        public void ShortestHomeGoesToTheNearestTurnAndHomeToZero()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                AbsolutePosition(window, 20000);
                window.Click("button_ShortestToHome");
                // 20000 / 16384 rounds to 1, so the nearest whole turn is 16384 counts and not 0.
                UntilCounts(window, "16384");
                window.Click("button_ToHome");
                UntilCounts(window, "0");
            }
        }

        [Fact]
        public void SetZeroPositionMakesTheCurrentPositionZero()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                AbsolutePosition(window, 20000);
                window.Click("Button_SetZeroPosition");
                UntilCounts(window, "0");
                // Once the position is zeroed, the single-turn count must also read zero, in both
                // its decimal and hex forms.
                Assert.Equal("0 (0x0)", window.Text("label_EncoderPositionCounts"));
            }
        }

        [Fact]
        public void ResetFaultClearsALatchedFault()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                CheckBox voltFault = window.Get<CheckBox>("checkBox_VoltFault");
                // Waits until the parameters have been read back, so the write below starts from
                // the loaded 48.0 limit.
                window.Until(() => window.Get<NumericUpDown>("numericUpDown_volt_limit").Value == 48.0m, "the parameters");
                Send(window, "numericUpDown_volt_limit", 20.0m, "button_WriteSysParm");
                // A 20.0 limit is below the voltage the motor reports, so the fault bit latches.
                window.Until(() => voltFault.Checked, "the voltage fault");
                Send(window, "numericUpDown_volt_limit", 48.0m, "button_WriteSysParm");
                // Waits for exactly two parameter writes (code 13) and more than two other
                // commands after the last one. This means replies that follow the 48.0 write have
                // been seen before the fault is checked as still latched.
                window.Until(() => motor.Commands.Count(c => c == 13) == 2 && motor.Commands.Reverse().TakeWhile(c => c != 13).Count() > 2,
                    "polls after the second write");
                Assert.True(voltFault.Checked);
                window.Click("button_ResetFault");
                window.Until(() => !voltFault.Checked, "the fault cleared");
            }
        }

        [Fact]
        public void CalibrateSendsOnlyAfterYes()
        {
            using (StandIn motor = new StandIn())
            using (Window window = new Window())
            {
                window.Connect(motor);
                Assert.NotNull(Window.Answer(DialogResult.No, () => window.Click("button_CalEncoder")));
                // Leaves time for any command to arrive, so the absence of code 32 after No is
                // meaningful.
                window.Pump(300);
                Assert.DoesNotContain(32, motor.Commands);
                Window.Answer(DialogResult.Yes, () => window.Click("button_CalEncoder"));
                window.Until(() => motor.Commands.Contains(32), "the calibrate command");
            }
        }
    }
}
