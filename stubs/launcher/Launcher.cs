// Stand-in for the Windows serial driver's event thread, which Mono on Linux lacks. It runs
// LC_Meter.exe, built beside it, in this process and, whenever an open SerialPort held by an
// open form has bytes waiting, raises that port's DataReceived on this stand-in's own thread, as
// the driver raises it on a thread of its own.
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace LC_Meter
{
    static class Launcher
    {
        // Mono keeps SerialPort.OnDataReceived and the event's constructor internal.
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        private static readonly object[] charsReceived = { Activator.CreateInstance(typeof(SerialDataReceivedEventArgs),
            BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null) };

        [STAThread]
        static void Main()
        {
            Assembly program = Assembly.LoadFrom(AppDomain.CurrentDomain.BaseDirectory + "LC_Meter.exe");
            new Thread(RaiseDataReceived) { IsBackground = true }.Start();
            program.EntryPoint.Invoke(null, null);
        }

        private static void RaiseDataReceived()
        {
            while (true)
            {
                Thread.Sleep(20);
                try
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance))
                        {
                            SerialPort port = field.GetValue(form) as SerialPort;
                            if (port != null && port.IsOpen && port.BytesToRead > 0)
                            {
                                onDataReceived.Invoke(port, charsReceived);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // A form that opens or closes meanwhile is polled again on the next round.
                }
            }
        }
    }
}
