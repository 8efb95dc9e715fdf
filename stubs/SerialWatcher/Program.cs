// Stand-in for the part of a serial port that Mono lacks: Mono's SerialPort never raises
// DataReceived. This launcher starts a watcher that raises it for every open port of the
// program's serial controls when bytes wait, then runs UDP_Server.exe's own entry point.
// Its App.config points the gateway address at this machine (127.0.0.1).
using System;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UDP_Server.Lib;

namespace SerialWatcher
{
    public static class Watcher
    {
        static readonly FieldInfo ComDevice = typeof(serial).GetField("ComDevice", BindingFlags.NonPublic | BindingFlags.Instance);
        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly ConstructorInfo NewArgs = typeof(SerialDataReceivedEventArgs).GetConstructor(
            BindingFlags.NonPublic | BindingFlags.Instance, null, new Type[] { typeof(SerialData) }, null);

        [STAThread]
        static void Main()
        {
            Start();
            typeof(serial).Assembly.EntryPoint.Invoke(null, null);
        }

        /// <summary>Starts the watcher on a background worker thread.</summary>
        public static void Start()
        {
            Thread thread = new Thread(Watch);
            thread.IsBackground = true;
            thread.Start();
        }

        static void Watch()
        {
            while (true)
            {
                Thread.Sleep(50);
                try
                {
                    Form[] forms = new Form[Application.OpenForms.Count];
                    ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
                    foreach (Form form in forms)
                        Raise(form);
                }
                catch (Exception)
                {
                    // A window that opens or closes meanwhile is seen on the next round.
                }
            }
        }

        // Raises DataReceived on this thread, as the framework's event thread does, so the
        // next look at the port comes after the handler has read its bytes.
        static void Raise(Control control)
        {
            foreach (Control child in control.Controls)
                Raise(child);
            if (!(control is serial)) return;
            SerialPort port = (SerialPort)ComDevice.GetValue(control);
            if (port.IsOpen && port.BytesToRead > 0)
                OnDataReceived.Invoke(port, new object[] { NewArgs.Invoke(new object[] { SerialData.Chars }) });
        }
    }
}
