// Stand-in for the part of Windows' serial stack that Mono lacks: Mono's SerialPort never raises
// DataReceived on Linux. This starter runs the tool's own entry point unchanged and, while a
// SerialPort that an open window holds is open, raises that port's DataReceived on a worker
// thread whenever bytes are waiting (through Mono's internal OnDataReceived), one event at a
// time, as Windows does. The tests start the same worker.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SerialStarter
{
    public static class DataReceivedStarter
    {
        static Thread worker;

        [STAThread]
        static void Main()
        {
            Start();
            typeof(ZE1xx_Encoder_Tool.Form_Main).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>
        /// Starts the worker once; later calls do nothing.
        /// </summary>
        public static void Start()
        {
            lock (typeof(DataReceivedStarter))
            {
                if (worker == null)
                {
                    worker = new Thread(Raise) { IsBackground = true };
                    worker.Start();
                }
            }
        }

        static void Raise()
        {
            MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
            ConstructorInfo args = typeof(SerialDataReceivedEventArgs).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(SerialData) }, null);
            while (true)
            {
                foreach (SerialPort port in WindowPorts())
                {
                    try
                    {
                        if (port.IsOpen && port.BytesToRead > 0)
                        {
                            onDataReceived.Invoke(port, new[] { args.Invoke(new object[] { SerialData.Chars }) });
                        }
                    }
                    catch (Exception)
                    {
                        // A port closed under the check is simply skipped, as no event is due then.
                    }
                }
                Thread.Sleep(1);
            }
        }

        static IEnumerable<SerialPort> WindowPorts()
        {
            Form[] forms;
            try
            {
                forms = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return new SerialPort[0];
            }
            return forms.SelectMany(form => form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                .Where(field => field.FieldType == typeof(SerialPort))
                .Select(field => (SerialPort)field.GetValue(form)))
                .Where(port => port != null).ToList();
        }
    }
}
