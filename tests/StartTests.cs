/*
 * Drives the running program through the shared Ui harness. One test checks CRC_cheak on a
 * six-byte request; the other clicks main-window buttons, feeds the MAC box bad and good text, and
 * then closes every window except the main one so later tests start from it alone.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using UDP_Server.Lib;
using UDP_Server.TALRITEC_GW;
using UDP_Server.TEMP_PRESS;
using UDP_Server.temp_RH;
using Xunit;

namespace UDP_Server.Tests
{
    public class StartTests
    {
        [Fact]
        public void CheckIsModbusCrcFromStart()
        {
            byte[] read = { 0x00, 0x03, 0x00, 0x00, 0x00, 0x02 };
            uint crc = CRC.CRC_cheak(read, 6, 0);
            // The low byte is 197 and the high byte 218. AssertFrame and Recode place the low byte
            // first.
            Assert.Equal(197u, crc % 256);
            Assert.Equal(218u, crc / 256);

            // A 0x7E frame's check leaves out the head byte; callers pass len as int or uint.
            byte[] frame = { 0x7E, 0x00, 0x03, 0x00, 0x00, 0x00, 0x02 };
            Assert.Equal(crc, CRC.CRC_cheak(frame, 6u, 1));
            // Starting at 0 takes in the 0x7E head, so the value differs.
            Assert.NotEqual(crc, CRC.CRC_cheak(frame, 6, 0));
        }

        [Fact]
        public void MainWindowOpensEachWindow()
        {
            Form[] sensors = { Ui.Open<PRESS_TEMP>("bt_press_temp"), Ui.Open<rs485_node>("bt_rs485_node"), Ui.Open<无线温度采集器>("bt_temp_rh") };
            foreach (Form sensor in sensors)
            {
                Bitmap light = (Bitmap)Ui.C<PictureBox>(sensor, "picComStatus").BackgroundImage;
                Color centre = Ui.Get(() => light.GetPixel(16, 16));
                // The status picture's centre pixel must read as red: R above 150 and G below 100.
                Assert.True(centre.R > 150 && centre.G < 100);
                Assert.True(Ui.Get(() => sensor.Visible));
            }

            TextBox mac = Ui.C<TextBox>(Ui.Main, "tb_mac");
            Ui.Do(() => mac.Text = "0A0B0C0D0E0");
            // Click does not wait, because the message box would block the UI call.
            Ui.Click(Ui.Main, "bt_gw_485");
            Assert.Equal("输入参数出错", Ui.Box());
            Ui.Do(() => mac.Text = "0A0B0C0D0E0G");
            Ui.Click(Ui.Main, "bt_gw_rf_hx");
            Assert.Equal("输入参数出错", Ui.Box());
            Assert.Equal(0, Ui.Get(() => Application.OpenForms.OfType<GW_NODE_485>().Count() + Application.OpenForms.OfType<GW_NODE_RF_HX>().Count()));

            // Lower-case hex still parses to the same six bytes.
            Ui.Do(() => mac.Text = "0a0B0C0D0E0F");
            byte[] expected = { 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F };
            Assert.Equal(expected, Ui.Open<GW_NODE_485>("bt_gw_485").DeviceMac);
            Assert.Equal(expected, Ui.Open<GW_NODE_RF_HX>("bt_gw_rf_hx").DeviceMac);
            Assert.Equal(expected, Ui.Open<GW_NODE_RF_MODBUS>("bt_gw_rf_modbus").DeviceMac);

            Ui.Do(() =>
            {
                // ToArray copies the list first, because closing a form changes OpenForms during
                // the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != Ui.Main).ToArray())
                    f.Close();
            });
        }
    }
}
