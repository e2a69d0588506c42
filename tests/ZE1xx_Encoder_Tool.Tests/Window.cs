using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The window, the protocol's delegates and the stand-in's port are shared, so tests run one at a
// time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZE1xx_Encoder_Tool.Tests
{
    /// <summary>
    /// Form_Main created and shown as Program creates it, with the DataReceived starter running,
    /// used through its own controls.
    /// </summary>
    sealed class Window : IDisposable
    {
        public readonly Form_Main Form;

        public Window()
        {
            SerialStarter.DataReceivedStarter.Start();
            Form = new Form_Main();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
        }

        public void Set(string numericUpDown, decimal value)
        {
            Get<NumericUpDown>(numericUpDown).Value = value;
        }

        public bool PortOpen
        {
            get { return Form.GetType().GetField("serialPort", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form) is System.IO.Ports.SerialPort port && port.IsOpen; }
        }

        public bool Polling
        {
            get { return ((System.Windows.Forms.Timer)Form.GetType().GetField("Timer_GetRealTimeData", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form)).Enabled; }
        }

        /// <summary>
        /// Pumps the window's messages while keepGoing holds, for at most the given time.
        /// </summary>
        static void Pump(Func<bool> keepGoing, int milliseconds)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (keepGoing() && clock.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Pump(int milliseconds)
        {
            Pump(() => true, milliseconds);
        }

        /// <summary>
        /// Pumps the window's messages until the condition holds or five seconds pass.
        /// </summary>
        public void Until(Func<bool> condition, string what)
        {
            Pump(() => !condition(), 5000);
            Assert.True(condition(), "timed out waiting for " + what);
        }

        /// <summary>
        /// Chooses the stand-in's port, address 1, and presses Connect, then waits for the version
        /// info.
        /// </summary>
        public void Connect(StandIn motor)
        {
            Get<ComboBox>("ComboBox_COM").SelectedItem = motor.Port;
            Click("Button_OperateSerial");
            Until(() => Text("label_VerProtocol") != "xxxx", "version info");
        }

        /// <summary>
        /// Runs act, answers the message box that it opens and returns the box's text; null when
        /// no box opened.
        /// </summary>
        public static string Answer(DialogResult answer, Action act)
        {
            string text = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    if (box != null)
                    {
                        timer.Stop();
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.DialogResult = answer;
                    }
                };
                timer.Start();
                act();
            }
            return text;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }

    /// <summary>
    /// The device stand-in, run as its own process on a port of its own, with the lines it prints.
    /// </summary>
    sealed class StandIn : IDisposable
    {
        public readonly string Port;
        readonly Process process;
        readonly List<string> lines = new List<string>();

        public StandIn(string port = "/dev/ttyUSB9")
        {
            Port = port;
            File.Delete(port);
            process = new Process { StartInfo = new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MotorStandIn.exe") + " " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            } };
            process.OutputDataReceived += (s, e) =>
            {
                lock (lines)
                {
                    lines.Add(e.Data);
                }
            };
            process.Start();
            process.BeginOutputReadLine();
            Stopwatch clock = Stopwatch.StartNew();
            while (Lines.Length == 0 && clock.ElapsedMilliseconds < 10000)
            {
                Thread.Sleep(10);
            }
            Assert.True(File.Exists(port), "the stand-in did not link " + port);
        }

        public string[] Lines
        {
            get
            {
                lock (lines)
                {
                    return lines.ToArray();
                }
            }
        }

        /// <summary>
        /// The commands it has accepted, in order.
        /// </summary>
        public int[] Commands
        {
            get { return Lines.Skip(1).Where(l => l != null).Select(l => int.Parse(l.Split(' ', ':')[1])).ToArray(); }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            File.Delete(Port);
        }
    }
}
