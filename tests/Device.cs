using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using UDP_Server.Lib;
using Xunit;

namespace UDP_Server.Tests
{
    /// <summary>
    /// The test plays the sensor on the device end of a pty pair (socat); the window's serial
    /// control opens the other end, PortName, which its port list shows.
    /// </summary>
    sealed class Device : IDisposable
    {
        public const string PortName = "/dev/ttyUSB7";
        const string DeviceEnd = "/tmp/udp_server_tests_sensor";
        static Process socat;

        readonly Form window;
        readonly FileStream stream;

        public static void StartPty()
        {
            socat = Process.Start("socat", "pty,raw,echo=0,link=" + PortName + " pty,raw,echo=0,link=" + DeviceEnd);
            AppDomain.CurrentDomain.DomainUnload += (s, e) => socat.Kill();
            for (int i = 0; i < 100 && !(File.Exists(PortName) && File.Exists(DeviceEnd)); i++)
                Thread.Sleep(50);
        }

        /// <summary>Opens the window's port with its 打开串口 button.</summary>
        public Device(Form window)
        {
            this.window = window;
            ComboBox ports = Ui.C<ComboBox>(window, "drpComList");
            Ui.Do(() => ports.SelectedItem = PortName);
            Ui.Do(() => Ui.C<Button>(window, "btnCom").PerformClick());
            Assert.Equal("关闭串口", Ui.C<Button>(window, "btnCom").Text);
            stream = new FileStream(DeviceEnd, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public byte[] Read(int count)
        {
            byte[] data = new byte[count];
            for (int got = 0; got < count; )
                got += stream.Read(data, got, count - got);
            return data;
        }

        /// <summary>Reads one 0x7E frame, by the length in its bytes 1-2.</summary>
        public byte[] Frame()
        {
            byte[] head = Read(3);
            return head.Concat(Read(head[1] * 256 + head[2] - 3)).ToArray();
        }

        public void Write(byte[] data)
        {
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        /// <summary>A sensor frame's items, [length][address hi][address lo][value...], by address.</summary>
        public static Dictionary<int, byte[]> Items(byte[] frame)
        {
            Dictionary<int, byte[]> items = new Dictionary<int, byte[]>();
            for (int i = 5; i < frame.Length - 3; i += frame[i])
                items[frame[i + 1] * 256 + frame[i + 2]] = frame.Skip(i + 3).Take(frame[i] - 3).ToArray();
            return items;
        }

        /// <summary>Answers with a 0x7E frame holding these items.</summary>
        public void Reply(byte code, byte[] items)
        {
            byte[] frame = new byte[] { 0x7E, 0, (byte)(items.Length + 8), code, 0x01 }.Concat(items).Concat(new byte[] { 0, 0, 0x21 }).ToArray();
            Write(Ui.Recode(frame, code));
        }

        /// <summary>Answers a Modbus request: the bytes given and their check, low byte first.</summary>
        public void ReplyModbus(params byte[] data)
        {
            uint crc = CRC.CRC_cheak(data, data.Length, 0);
            Write(data.Concat(new byte[] { (byte)(crc % 256), (byte)(crc / 256) }).ToArray());
        }

        /// <summary>Closes the port with 关闭串口 and the window.</summary>
        public void Dispose()
        {
            stream.Dispose();
            Ui.Do(() => Ui.C<Button>(window, "btnCom").PerformClick());
            Ui.Do(window.Close);
        }
    }
}
