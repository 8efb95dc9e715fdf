/*
 * Drive each serial sensor window from the main window against a pty-backed Device. The window's
 * button sends a frame, which the test reads back. It checks the frame's items by register address
 * and answers as the sensor would. It then checks the message box and the text boxes that the
 * answer fills. Each Device opens the port on creation and closes it and the window on dispose.
 */
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using UDP_Server.Lib;
using UDP_Server.TEMP_PRESS;
using UDP_Server.temp_RH;
using Xunit;

namespace UDP_Server.Tests
{
    public class SensorTests
    {
        [Fact]
        public void SerialControlOpensAndClosesThePort()
        {
            rs485_node w = Ui.Open<rs485_node>("bt_rs485_node");
            ComboBox ports = Ui.C<ComboBox>(w, "drpComList");
            Button open = Ui.C<Button>(w, "btnCom");
            PictureBox light = Ui.C<PictureBox>(w, "picComStatus");
            // The port list has to include the pty link name, otherwise Device cannot select it.
            Assert.Contains(Device.PortName, Ui.Get(() => ports.Items.Cast<string>().ToArray()));

            using (new Device(w))
            {
                // The indicator's centre pixel at (16,16) is green while the port is open and
                // turns red after it closes.
                Color centre = Ui.Get(() => ((Bitmap)light.BackgroundImage).GetPixel(16, 16));
                Assert.True(centre.G > 150 && centre.R < 100);
                // While the port is open, the port and baud rate lists stay disabled.
                Assert.False(Ui.Get(() => ports.Enabled || Ui.C<ComboBox>(w, "drpBaudRate").Enabled));
                Ui.Do(open.PerformClick);
                Assert.Equal("打开串口", Ui.Get(() => open.Text));
                Assert.True(Ui.Get(() => ports.Enabled && ((Bitmap)light.BackgroundImage).GetPixel(16, 16).R > 150));

                // With the port closed, button1 must refuse to send and report that the port is
                // not open.
                Ui.Click(w, "button1");
                Assert.Equal("串口未打开", Ui.Box());

                // A device name that does not exist must fail to open and leave the button on
                // "打开串口". The real port is reopened afterwards because Device.Dispose closes it by
                // clicking btnCom.
                Ui.Do(() => ports.SelectedIndex = ports.Items.Add("/dev/ttyUSB_missing"));
                Ui.Click(w, "btnCom");
                Assert.NotNull(Ui.Box());
                Assert.Equal("打开串口", Ui.Get(() => open.Text));
                Ui.Do(() => ports.SelectedItem = Device.PortName);
                Ui.Do(open.PerformClick);
            }
        }

        [Fact]
        public void PressureSetReadAndReboot()
        {
            PRESS_TEMP w = Ui.Open<PRESS_TEMP>("bt_press_temp");
            using (Device device = new Device(w))
            {
                // Reset loads the defaults, for example 14400 for the sleep time.
                Ui.Do(() => Ui.C<Button>(w, "bt_reset").PerformClick());
                Assert.Equal("14400", Ui.C<TextBox>(w, "tb_TP_sleeptime").Text);
                Ui.Do(() => Ui.C<TextBox>(w, "tb_TP_range_lower2").Text = "-200");

                Ui.Do(() => Ui.C<Button>(w, "bt_TP_Set_Para").PerformClick());
                byte[] set = device.Frame();
                Ui.AssertFrame(set, 0x12);
                var items = Device.Items(set);
                // Values are sent big-endian: 25000 is 0x61A8, -200 is 0xFF38 in two's complement,
                // 1800 is 0x0708 and 200 is 0x00C8.
                Assert.Equal(new byte[] { 0x61, 0xA8 }, items[0x0411]);
                Assert.Equal(new byte[] { 0xFF, 0x38 }, items[0x0421]);
                Assert.Equal(new byte[] { 0x07, 0x08 }, items[0x0431]);
                Assert.Equal(new byte[] { 0x00, 0xC8 }, items[0x0441]);
                Assert.Equal(new byte[] { 0x00, 0x00 }, items[0x0451]);
                Assert.Equal("203.0.113.25", Encoding.ASCII.GetString(items[0x0140]));
                // An empty reply with code 0x72 is enough for the window to report success.
                device.Reply(0x72, new byte[0]);
                Assert.Equal("设置参数成功", Ui.Box());

                // The boxes are listed under their names as they stand and cleared, so every value
                // shown afterwards comes from the read reply.
                string[] boxes = { "tb_TP_range_upper2", "tb_TP_range_lower2", "tb_TP_alarm_upper2", "tetb_TP_alarm_upper2", "tb_TP_ip", "tb_TP_sleeptime" };
                Ui.Do(() => { foreach (string box in boxes) Ui.C<TextBox>(w, box).Text = ""; });
                Ui.Do(() => Ui.C<Button>(w, "bt_TP_Read_Para").PerformClick());
                Ui.AssertFrame(device.Frame(), 0x11);
                // The reply reuses the set frame's items without its 5-byte head and 3-byte tail.
                // It appends one item of length 7 (3 header bytes plus "V1.2") at address 0x0002.
                device.Reply(0x71, set.Skip(5).Take(set.Length - 8).Concat(new byte[] { 7, 0, 2, (byte)'V', (byte)'1', (byte)'.', (byte)'2' }).ToArray());
                Assert.Equal("读取参数成功", Ui.Box());
                Assert.Equal("25000 -200 1800 200 203.0.113.25 14400", string.Join(" ", boxes.Select(box => Ui.C<TextBox>(w, box).Text)));
                Assert.Equal("V1.2", Ui.C<TextBox>(w, "tb_gas_code_version").Text);

                Ui.Do(() => Ui.C<Button>(w, "bt_TP_reboot").PerformClick());
                byte[] reboot = device.Frame();
                Ui.AssertFrame(reboot, 0x19);
                // The reboot frame echoed back with code 0x79 counts as the device's
                // acknowledgement.
                device.Write(Ui.Recode(reboot, 0x79));
                Assert.Equal("设备重启成功", Ui.Box());
            }
        }

        [Fact]
        public void PressureReadStopsBeforeTheCheck()
        {
            PRESS_TEMP w = Ui.Open<PRESS_TEMP>("bt_press_temp");
            using (Device device = new Device(w))
            {
                Ui.Do(() => Ui.C<Button>(w, "bt_TP_Read_Para").PerformClick());
                Ui.AssertFrame(device.Frame(), 0x11);
                // This item makes the reply's check 00 DC: its low byte 0 must not be walked as an item.
                device.Reply(0x71, new byte[] { 9, 0, 2 }.Concat(Encoding.ASCII.GetBytes("V0.1.6")).ToArray());
                // Reading has to end at the tail so that the check's low byte is never taken as
                // the length of an item.
                Assert.Equal("读取参数成功", Ui.Box());
                Assert.Equal("V0.1.6", Ui.C<TextBox>(w, "tb_gas_code_version").Text);
            }
        }

        [Fact]
        public void NodeAddressReadAndWrite()
        {
            rs485_node w = Ui.Open<rs485_node>("bt_rs485_node");
            ComboBox address = Ui.C<ComboBox>(w, "cb_addr");
            using (Device device = new Device(w))
            {
                Ui.Click(w, "button2");
                Assert.Equal("设备地址不能为空", Ui.Box());

                Ui.Do(() => Ui.C<Button>(w, "button1").PerformClick());
                // The request is address 0, function 3, start register 0 and count 2, followed by
                // its check 197,218 with the low byte first.
                Assert.Equal(new byte[] { 0, 3, 0, 0, 0, 2, 197, 218 }, device.Read(8));
                // The answer comes from address 5 with 4 data bytes: 0,5 gives address 5, and
                // 0,250 gives 250, shown as 25℃.
                device.ReplyModbus(5, 3, 4, 0, 5, 0, 250);
                Assert.Equal("读取成功", Ui.Box());
                Assert.Equal("5 25℃", Ui.Get(() => address.Text + " " + Ui.C<Label>(w, "label_temp").Text));

                // These check bytes 0,0 are wrong, so the frame must be ignored: the check expects
                // nothing from Ui.Box(1500) and the label keeps 25℃.
                device.Write(new byte[] { 5, 3, 4, 0, 5, 1, 44, 0, 0 });
                Assert.Null(Ui.Box(1500));
                Assert.Equal("25℃", Ui.C<Label>(w, "label_temp").Text);

                Ui.Do(() => address.Text = "7");
                Ui.Do(() => Ui.C<Button>(w, "button2").PerformClick());
                // The write is function 16 to register 0 with a count of 1 and 2 bytes holding 7,
                // then the check with the low byte first, 11 bytes in all.
                byte[] write = device.Read(11);
                Assert.Equal(new byte[] { 0, 16, 0, 0, 0, 1, 2, 0, 7 }, write.Take(9));
                Assert.Equal(CRC.CRC_cheak(write, 9, 0), write[9] + write[10] * 256u);
                // The answer echoes the address, function, register and count, followed by its own
                // check.
                device.ReplyModbus(7, 16, 0, 0, 0, 1);
                Assert.Equal("设置成功", Ui.Box());
            }
        }

        [Fact]
        public void TemperatureHumidityWriteReadAndReboot()
        {
            无线温度采集器 w = Ui.Open<无线温度采集器>("bt_temp_rh");
            using (Device device = new Device(w))
            {
                Ui.Do(() =>
                {
                    // These inputs are expected in the frame as item 0x0005 = {0,12} and item
                    // 0x0440 = 0xFF38 for -200.
                    Ui.C<TextBox>(w, "tb_TRH_dev_addr").Text = "12";
                    Ui.C<TextBox>(w, "tb_TRH_rf_chanel").Text = "3";
                    Ui.C<TextBox>(w, "alarm_down_ch1").Text = "-200";
                    Ui.C<Button>(w, "bt_TRH_Set_Para").PerformClick();
                });
                byte[] set = device.Frame();
                Ui.AssertFrame(set, 0x32);
                var items = Device.Items(set);
                Assert.Equal(new byte[] { 0, 12 }, items[0x0005]);
                Assert.Equal(new byte[] { 0xFF, 0x38 }, items[0x0440]);
                // The IP box was never edited, so item 0x0140 carries its default text as ASCII.
                Assert.Equal("192.168.0.168", Encoding.ASCII.GetString(items[0x0140]));
                device.Reply(0x62, new byte[0]);
                Assert.Equal("设置参数成功", Ui.Box());

                string[] boxes = { "tb_TRH_dev_addr", "tb_TRH_rf_chanel", "alarm_down_ch1", "tb_TRH_ip" };
                Ui.Do(() => { foreach (string box in boxes) Ui.C<TextBox>(w, box).Text = ""; });
                Ui.Do(() => Ui.C<Button>(w, "bt_TRH_Read_Para").PerformClick());
                Ui.AssertFrame(device.Frame(), 0x31);
                // The extra 5-byte item at address 0x000C is the one that makes the window show
                // GPRS and enable only the GPRS group.
                device.Reply(0x61, set.Skip(5).Take(set.Length - 8).Concat(new byte[] { 5, 0, 0x0C, 0, 0xF0 }).ToArray());
                Assert.Equal("读取参数成功", Ui.Box());
                Assert.Equal("12 3 -200 192.168.0.168", string.Join(" ", boxes.Select(box => Ui.C<TextBox>(w, box).Text)));
                Assert.Equal("GPRS", Ui.C<TextBox>(w, "tb_rf_mode").Text);
                Assert.False(Ui.C<GroupBox>(w, "groupBox_rf").Enabled);
                Assert.True(Ui.C<GroupBox>(w, "groupBox_gprs").Enabled);

                Ui.Do(() => Ui.C<Button>(w, "bt_TRH_reboot").PerformClick());
                byte[] reboot = device.Frame();
                Ui.AssertFrame(reboot, 0x39);
                // The reboot frame echoed back with code 0x69 counts as the acknowledgement.
                device.Write(Ui.Recode(reboot, 0x69));
                Assert.Equal("设备重启成功", Ui.Box());
            }
        }
    }
}
