/*
 * Drive the gateway windows from the main window while a loopback UdpClient acts as the gateway.
 * Each test presses a window's buttons and reads the datagram it sends. It then checks the
 * function code, MAC, channel and payload offsets of that datagram. It replies with a frame built
 * from what was written and waits until the grid fills again. Each test uses its own MAC, so
 * windows left over from other tests are never routed its replies.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using UDP_Server.TALRITEC_GW;
using Xunit;

namespace UDP_Server.Tests
{
    /// <summary>
    /// The test plays the gateway on 127.0.0.1:1999 and answers to the program's port 1998.
    /// </summary>
    public class GatewayTests
    {
        /// <summary>
        /// The class binds one socket once and every test shares it. The 3000 ms receive timeout
        /// makes a window that sends nothing fail the test with a SocketException instead of
        /// blocking it.
        /// </summary>
        static readonly UdpClient Gateway = Bind();

        static UdpClient Bind()
        {
            UdpClient gateway = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1999));
            gateway.Client.ReceiveTimeout = 3000;
            return gateway;
        }

        static byte[] Receive()
        {
            IPEndPoint from = null;
            return Gateway.Receive(ref from);
        }

        static void Reply(byte[] frame)
        {
            Gateway.Send(frame, frame.Length, new IPEndPoint(IPAddress.Loopback, 1998));
        }

        /// <summary>
        /// The MAC must be typed before the click, because Form1 parses tb_mac only when the
        /// gateway button is pressed.
        /// </summary>
        static T OpenGateway<T>(string button, string mac) where T : Form
        {
            Ui.Do(() => Ui.C<TextBox>(Ui.Main, "tb_mac").Text = mac);
            return Ui.Open<T>(button);
        }

        [Theory]
        [InlineData("bt_gw_485", "dataGridView_NODE_485", "bt_read", 2)]
        [InlineData("bt_gw_rf_modbus", "dataGridView_Node_RF_MODBUS", "bt_read_sensor_para", 1)]
        public void NodeListWritesAndReadsBack(string open, string gridName, string read, byte channel)
        {
            // Example: channel 2 gives "0A0B0C0D0E12", so the last MAC byte is 0x12; the channel
            // is also stored in that byte to keep the two data rows apart.
            Form w = OpenGateway<Form>(open, "0A0B0C0D0E1" + channel);
            DataGridView grid = Ui.C<DataGridView>(w, gridName);
            Ui.Do(() =>
            {
                // Three adds followed by deleting the selected middle row leave two rows; these
                // become the two 5-byte items checked below.
                for (int i = 0; i < 3; i++) Ui.C<Button>(w, "bt_Add_Node").PerformClick();
                grid.Rows[1].Selected = true;
                Ui.C<Button>(w, "bt_del_node").PerformClick();
                Ui.C<TextBox>(w, "tb_outtime").Text = "30";
                Ui.C<TextBox>(w, "tb_readtime").Text = "300";
                Ui.C<Button>(w, "bt_NodeSet").PerformClick();
            });
            byte[] write = Receive();
            Ui.AssertFrame(write, 0x13);
            Assert.Equal(new byte[] { 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, (byte)(0x10 + channel) }, write.Skip(4).Take(6));
            Assert.Equal(channel, write[17]);
            // 30 fits in one byte, while 300 is sent as two bytes, 1 and 44 (1*256+44).
            Assert.Equal(new byte[] { 30, 1, 44, 2 }, new[] { write[22], write[27], write[28], write[33] });
            Assert.Equal(new byte[] { 5, 0, 0, 5, 1, 5, 2, 0, 5, 3 }, write.Skip(34).Take(write.Length - 37));

            Ui.Do(() => Ui.C<Button>(w, read).PerformClick());
            byte[] request = Receive();
            Ui.AssertFrame(request, 0x12);
            Assert.Equal(channel, request[15]);
            // The grid is empty once the read request has gone out, so a later row count can only
            // come from the reply.
            Assert.Equal(0, Ui.Get(() => grid.Rows.Count));

            // The reply keeps the written frame's MAC and the channel at offset 17, which is
            // exactly what Form1's router checks for code 0x92.
            Reply(Ui.Recode(write, 0x92));
            Ui.WaitFor(() => grid.Rows.Count == 2);
            Assert.Equal("2,3", Ui.Get(() => grid.Rows[1].Cells[0].Value + "," + grid.Rows[1].Cells[1].Value));
            Assert.Equal("300", Ui.C<TextBox>(w, "tb_readtime").Text);
            Ui.Do(w.Close);
        }

        [Theory]
        [InlineData("bt_gw_485", "dataGridView_NODE_485", "bt_read", 2)]
        [InlineData("bt_gw_rf_modbus", "dataGridView_Node_RF_MODBUS", "bt_read_sensor_para", 1)]
        public void MappingLinkOpensEditorThatWritesAndReadsBack(string open, string gridName, string read, byte channel)
        {
            Form w = OpenGateway<Form>(open, "0A0B0C0D0E2" + channel);
            Ui.Do(() => Ui.C<Button>(w, read).PerformClick());
            Receive();
            // A one-node list reply for this MAC and channel; its length byte is fixed below from
            // the finished array.
            byte[] list = { 0x7E, 0, 39, 0x92, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, (byte)(0x20 + channel), 1, 0, 25,
                5, 0, 0, 0x1F, channel, 5, 0, 0, 0x1D, 30, 6, 0, 0, 0x1E, 0, 60, 5, 0, 0, 6, 1, 5, 4, 0, 5, 9, 0, 0, 0x21 };
            // Form1 cuts each datagram to bytes 1-2, so a wrong length would truncate or reject
            // the frame.
            list[2] = (byte)list.Length;
            Reply(Ui.Recode(list, 0x92));
            DataGridView nodes = Ui.C<DataGridView>(w, gridName);
            Ui.WaitFor(() => nodes.Rows.Count == 1);
            // Clicking the link cell in column 2 of the first node opens the mapping editor, which
            // the next line takes as the newest open form.
            Ui.ClickCell(nodes, 2, 0);
            Form editor = Ui.Get(() => Application.OpenForms.Cast<Form>().Last());
            Assert.Contains("reg_yinse", editor.GetType().Name);

            DataGridView grid = Ui.C<DataGridView>(editor, "dataGridView1");
            Ui.Do(() =>
            {
                for (int i = 0; i < 2; i++) Ui.C<Button>(editor, "button2").PerformClick();
                grid.Rows[1].Cells[2].Value = "0x0510";
                grid.Rows[1].Cells[5].Value = "V";
                Ui.C<Button>(editor, "bt_reg_intvec_set").PerformClick();
            });
            byte[] write = Receive();
            Ui.AssertFrame(write, 0x0D);
            // Byte 13 is where Form1 begins the slice it passes to the window for 0x8C replies,
            // and byte 18 is where it reads the channel.
            Assert.Equal(new byte[] { 4, channel }, new[] { write[13], write[18] });
            // Two 9-byte entries are expected; the second carries 0x05,0x10 from the "0x0510"
            // typed into its cell.
            Assert.Equal(new byte[] { 2, 3, 5, 1, 0, 0, 0, 9, 0x12, 2, 3, 5, 0x10, 0, 0, 0, 51, 0x12 }, write.Skip(19).Take(write.Length - 22));

            // Deleting both rows first means the rows counted after the read can only have come
            // from the reply.
            Ui.Do(() => { grid.Rows[0].Selected = grid.Rows[1].Selected = true; Ui.C<Button>(editor, "button1").PerformClick(); });
            Assert.Equal(0, Ui.Get(() => grid.Rows.Count));
            Ui.Do(() => Ui.C<Button>(editor, "bt_reg_intvec_read").PerformClick());
            byte[] request = Receive();
            Ui.AssertFrame(request, 0x0C);
            Assert.Equal(new byte[] { 4, channel }, new[] { request[13], request[18] });

            // Sending back the written frame with code 0x8C keeps node 4 at byte 13 and the
            // channel at byte 18, so the router reaches this editor's owner.
            Reply(Ui.Recode(write, 0x8C));
            Ui.WaitFor(() => grid.Rows.Count == 2);
            Assert.Equal("0x0510 V 2 无符号整型数据", Ui.Get(() => string.Join(" ", new[] { 2, 5, 6, 7 }.Select(i => grid.Rows[1].Cells[i].Value))));
            Ui.Do(editor.Close);
            Ui.Do(w.Close);
        }

        [Fact]
        public void HxNodeListWritesAndReadsBack()
        {
            // For code 0x88 the router ignores the channel byte, so only the MAC ties replies to
            // this window.
            GW_NODE_RF_HX w = OpenGateway<GW_NODE_RF_HX>("bt_gw_rf_hx", "0A0B0C0D0E31");
            DataGridView grid = Ui.C<DataGridView>(w, "dataGridView_Node_RF_HX");
            Ui.Do(() =>
            {
                for (int i = 0; i < 3; i++) Ui.C<Button>(w, "bt_Add_Node").PerformClick();
                grid.Rows[0].Selected = true;
                Ui.C<Button>(w, "bt_del_node").PerformClick();
                grid.Rows[0].Cells[2].Value = "单路气体";
                Ui.C<Button>(w, "bt_NodeSet").PerformClick();
            });
            byte[] write = Receive();
            Ui.AssertFrame(write, 0x09);
            // Two rows remain after the first is deleted, and byte 15 is expected to hold 2.
            Assert.Equal(2, write[15]);
            Assert.Equal(new byte[] { 5, 0, 0, 5, 2, 6, 0, 0, 1, 0, 7, 5, 1, 0, 5, 3, 6, 1, 0, 1, 0, 1 }, write.Skip(16).Take(write.Length - 19));

            // The read runs twice, and each round the grid must be empty and then refilled. The
            // 0x92 burst carries the same MAC but cannot reach an HX window, whose branch accepts
            // only 0x88.
            for (int i = 0; i < 2; i++)
            {
                Ui.Do(() => Ui.C<Button>(w, "bt_read_sensor_para").PerformClick());
                Ui.AssertFrame(Receive(), 0x08);
                Assert.Equal(0, Ui.Get(() => grid.Rows.Count));
                Reply(Ui.Recode(write, 0x88));
                // A burst of datagrams right behind the reply must not change the reply the window gets.
                for (int k = 0; k < 50; k++) Reply(Ui.Recode(write, 0x92));
                Ui.WaitFor(() => grid.Rows.Count == 2);
            }
            Assert.Equal("3 单路温度采集设备", Ui.Get(() => grid.Rows[1].Cells[1].Value + " " + grid.Rows[1].Cells[2].Value));
            Ui.Do(w.Close);
        }

        [Fact]
        public void BadCellSendsNothingAndRowsStopAtTheirLimits()
        {
            // "256" does not fit in a byte, so the set must stop with an error box and send
            // nothing; Available is still 0 after 200 ms.
            Form w = OpenGateway<GW_NODE_485>("bt_gw_485", "0A0B0C0D0E41");
            DataGridView grid = Ui.C<DataGridView>(w, "dataGridView_NODE_485");
            Ui.Do(() => { Ui.C<Button>(w, "bt_Add_Node").PerformClick(); grid.Rows[0].Cells[1].Value = "256"; });
            Ui.Do(() => { Ui.C<TextBox>(w, "tb_outtime").Text = "1"; Ui.C<TextBox>(w, "tb_readtime").Text = "1"; });
            Ui.Click(w, "bt_NodeSet");
            Assert.Equal("输入参数出错", Ui.Box());
            Thread.Sleep(200);
            Assert.Equal(0, Gateway.Available);

            // Row limits are 35 nodes for the RS485 and RF Modbus lists and 8 for HX. The HX list
            // has no link column, so its grid name is empty and the editor check is skipped.
            foreach (string[] limit in new[] {
                new[] { "bt_gw_485", "dataGridView_NODE_485", "35" }, new[] { "bt_gw_rf_modbus", "dataGridView_Node_RF_MODBUS", "35" }, new[] { "bt_gw_rf_hx", "", "8" } })
            {
                Form list = OpenGateway<Form>(limit[0], "0A0B0C0D0E42");
                AssertLimit(list, "bt_Add_Node", int.Parse(limit[2]));
                if (limit[1] != "")
                {
                    // The mapping editor that the row's link opens holds 8 rows.
                    Ui.ClickCell(Ui.C<DataGridView>(list, limit[1]), 2, 0);
                    Form editor = Ui.Get(() => Application.OpenForms.Cast<Form>().Last());
                    AssertLimit(editor, "button2", 8);
                    Ui.Do(editor.Close);
                }
                Ui.Do(list.Close);
            }
            Ui.Do(w.Close);
        }

        /// <summary>
        /// The first limit clicks must succeed, and one more click must show the limit message
        /// carrying that number.
        /// </summary>
        static void AssertLimit(Form w, string add, int limit)
        {
            Ui.Do(() => { for (int i = 0; i < limit; i++) Ui.C<Button>(w, add).PerformClick(); });
            Ui.Click(w, add);
            Assert.Equal("最多只能设置" + limit + "组映射", Ui.Box());
        }
    }
}
