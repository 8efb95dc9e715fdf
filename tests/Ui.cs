using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UDP_Server.Lib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UDP_Server.Tests
{
    /// <summary>
    /// The program's main window on its own UI thread, as Program.Main runs it, shared by all
    /// tests (Class_UDP binds its port once a process). Tests reach the windows through it.
    /// </summary>
    static class Ui
    {
        public static readonly Form1 Main = Start();

        static Form1 Start()
        {
            Device.StartPty();
            Form1 form = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                form = new Form1();
                form.Shown += (s, e) => shown.Set();
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            shown.WaitOne();
            SerialWatcher.Watcher.Start();
            return form;
        }

        public static void Do(Action action) { Get(() => { action(); return 0; }); }

        /// <summary>Runs func on the UI thread; fails, rather than waits for ever, when that thread hangs.</summary>
        public static T Get<T>(Func<T> func)
        {
            if (!Main.InvokeRequired) return func();
            IAsyncResult call = Main.BeginInvoke(func);
            Assert.True(call.AsyncWaitHandle.WaitOne(10000), "the UI thread does not answer");
            return (T)Main.EndInvoke(call);
        }

        public static T C<T>(Control parent, string name) where T : Control
        {
            return Get(() => (T)parent.Controls.Find(name, true)[0]);
        }

        /// <summary>Clicks a button without waiting, for clicks that may end in a message box.</summary>
        public static void Click(Control parent, string button)
        {
            Button b = C<Button>(parent, button);
            Main.BeginInvoke(new Action(b.PerformClick));
        }

        /// <summary>Opens a window with a main-window button and returns it.</summary>
        public static T Open<T>(string button) where T : Form
        {
            Do(() => C<Button>(Main, button).PerformClick());
            return Get(() => Application.OpenForms.OfType<T>().Last());
        }

        /// <summary>Waits for a message box, closes it and returns its text; null if none came.</summary>
        public static string Box(int milliseconds = 5000)
        {
            for (int waited = 0; waited < milliseconds; waited += 50)
            {
                Form box = Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
                if (box != null)
                {
                    string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                    Do(box.Close);
                    return text;
                }
                Thread.Sleep(50);
            }
            return null;
        }

        public static void WaitFor(Func<bool> done)
        {
            for (int waited = 0; waited < 5000 && !Get(done); waited += 50)
                Thread.Sleep(50);
            Assert.True(Get(done));
        }

        /// <summary>Raises a grid's CellContentClick as a click on a link cell does.</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            MethodInfo raise = typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance);
            Do(() => raise.Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) }));
        }

        /// <summary>Checks a 0x7E frame: head, length in bytes 1-2, code, check from byte 1, end byte.</summary>
        public static void AssertFrame(byte[] frame, byte code)
        {
            int n = frame.Length;
            Assert.Equal(0x7E, frame[0]);
            Assert.Equal(n, frame[1] * 256 + frame[2]);
            Assert.Equal(code, frame[3]);
            uint crc = CRC.CRC_cheak(frame, n - 4, 1);
            Assert.Equal(crc % 256, frame[n - 3]);
            Assert.Equal(crc / 256, frame[n - 2]);
            Assert.Equal(0x21, frame[n - 1]);
        }

        /// <summary>The same frame under another code, its check recomputed: a device's answer.</summary>
        public static byte[] Recode(byte[] frame, byte code)
        {
            byte[] f = (byte[])frame.Clone();
            int n = f.Length;
            f[3] = code;
            uint crc = CRC.CRC_cheak(f, n - 4, 1);
            f[n - 3] = (byte)(crc % 256);
            f[n - 2] = (byte)(crc / 256);
            return f;
        }
    }
}
