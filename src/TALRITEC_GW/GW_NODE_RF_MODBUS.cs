/*
 * Edits a gateway device's table of polled slave devices and exchanges it as byte frames built
 * around the device's 6-byte MAC, each starting with 0x7E and ending with 0x21 and handed to
 * devce1.SendData. The read button sends a fixed 19-byte request and empties the grid, and a type
 * 0x92 reply passed to data_handle refills the grid and both text boxes. The write button packs
 * the boxes and every grid row into one frame whose offsets mirror that reply. Clicking a row's
 * link cell opens a reg_yinse_rf window, kept in frm, which receives type 0x8C replies.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UDP_Server.units;
using UDP_Server.Lib;

namespace UDP_Server.TALRITEC_GW
{
    public partial class GW_NODE_RF_MODBUS : Form
    {
        Class_UDP devce1 = new Class_UDP();
        public byte[] DeviceMac = new byte[6];
        byte DEV = 0;
        public GW_NODE_RF_MODBUS(byte[] device_mac, byte dev)
        {
            InitializeComponent();
            Array.Copy(device_mac, 0, DeviceMac, 0, 6);
            DEV = dev;
        }
        public delegate void MyDelegate(byte[] datt, bool set_succ_flag);
        public event MyDelegate MyEvent;
        private void bt_reg_intvec_read_Click(object sender, EventArgs e)
        {
            // Fixed layout: 0x7E, total length 19 at index 2, command 0x12, MAC at 4–9, body at
            // 10–15, CRC low byte at 16 and high byte at 17, and 0x21 at 18.
            byte[] ss = new byte[19];
            ss[0] = 0x7E;
            ss[1] = 0x00;
            ss[2] = 19;
            ss[3] = 0x12;
            ss[4] = DeviceMac[0];//新网关Lora设备 
            ss[5] = DeviceMac[1];
            ss[6] = DeviceMac[2];
            ss[7] = DeviceMac[3];
            ss[8] = DeviceMac[4];
            ss[9] = DeviceMac[5];
            ss[10] = 0x01; //应用是否需要加密 
            ss[11] = 0x05;
            ss[12] = 0x00;
            ss[13] = 0x00;
            ss[14] = 0x1f;
            ss[15] = 0x01;
            ss[18] = 0x21;
            uint CRC_data = CRC.CRC_cheak(ss, 15, 1);
            ss[17] = Convert.ToByte(CRC_data / 256);
            ss[16] = Convert.ToByte(CRC_data % 256);
            devce1.SendData(ss);
            // The grid is cleared here, not in data_handle, so the 0x92 reply appends to an empty
            // grid; rows entered before reading are discarded.
            dataGridView_Node_RF_MODBUS.Rows.Clear();
        }
        private void bt_reg_intvec_set_Click(object sender, EventArgs e)
        {

            try
            {
                byte i = 0;
                // The frame is built in a 256-byte buffer with a byte cursor i and copied out at
                // its real length; the add button's 35-row cap keeps i at most 34 + 5 × 35 = 209.
                byte[] ss = new byte[256];
                ss[i++] = 0x7E;
                ss[i++] = 0x00;
                // Placeholder only; the length byte is overwritten once the row count is known.
                ss[i++] = 0x12;
                ss[i++] = 0x13;
                ss[i++] = DeviceMac[0];//新网关Lora设备 
                ss[i++] = DeviceMac[1];
                ss[i++] = DeviceMac[2];
                ss[i++] = DeviceMac[3];
                ss[i++] = DeviceMac[4];
                ss[i++] = DeviceMac[5];
                ss[i++] = 0x01; //应用是否需要加密 
                ss[i++] = 0x00;

                ss[i++] = 0x00;
                ss[i++] = 0x05;
                ss[i++] = 0x00;
                ss[i++] = 0x00;
                ss[i++] = 0x1f;
                ss[i++] = 0x01;
                ss[i++] = 0x05;
                ss[i++] = 0x00;
                ss[i++] = 0x00;
                ss[i++] = 0x1d;
                // Only the low byte of the timeout is sent, so 300 goes out as 44; non-numeric
                // text throws and ends in the catch.
                ss[i++] = (byte)(Convert.ToInt32(tb_outtime.Text) % 256);//超时
                
                ss[i++] = 0x06;
                ss[i++] = 0x00;
                ss[i++] = 0x00;
                ss[i++] = (0x1e);
                // The period is sent high byte first, e.g. 1000 becomes 0x03, 0xE8.
                ss[i++] = (byte)(Convert.ToInt32(tb_readtime.Text) / 256);//高低八位
                ss[i++] = (byte)(Convert.ToInt32(tb_readtime.Text) % 256);//高低八位
                ss[i++] = 0x05;
                ss[i++] = 0x00;
                ss[i++] = (0);
                
                ss[i++] = 0x06;
                // The row count sits at index 33 and five bytes per row follow from index 34, the
                // same offsets data_handle reads from a 0x92 reply.
                ss[i++] = (byte)(dataGridView_Node_RF_MODBUS.Rows.Count);
                for (int j = 0; j < dataGridView_Node_RF_MODBUS.Rows.Count; j++)
                {
                    ss[i++] = 0x05;
                    // Convert.ToByte throws on a null cell or a value over 255, so nothing is sent
                    // and the message box appears.
                    ss[i++] = Convert.ToByte(dataGridView_Node_RF_MODBUS.Rows[j].Cells[0].Value.ToString(), 10);
                    ss[i++] = 0x00;
                    ss[i++] = 0x05;
                    ss[i++] = Convert.ToByte(dataGridView_Node_RF_MODBUS.Rows[j].Cells[1].Value.ToString(), 10);
                }

                // The length also counts the two CRC bytes and the trailer: with no rows i is 34,
                // giving 37, and the field at 11–12 becomes 23.
                ss[2] = (byte)(i + 3);
                ss[11] = 0x00;
                ss[12] = (byte)(ss[2] - 14);
                // As in the read frame, the CRC argument is one less than the index where the
                // CRC's low byte goes.
                uint CRC_data = CRC.CRC_cheak(ss, (uint)(i - 1), 1);
                ss[i++] = Convert.ToByte(CRC_data % 256);
                ss[i++] = Convert.ToByte(CRC_data / 256);
                ss[i] = 0x21;
                byte[] str = new byte[i + 1];
                for (int j = 0; j < i + 1; j++) str[j] = ss[j];
                devce1.SendData(str);

            }
            catch (Exception)
            {
                MessageBox.Show("输入参数出错");
            }
        }
        private void bt_Add_RegNode_Click(object sender, EventArgs e)
        {
            if (dataGridView_Node_RF_MODBUS.Rows.Count <= 34)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(dataGridView_Node_RF_MODBUS);
                // The new row takes the current count as its index and count + 1 as its address:
                // with 3 rows it gets "3" and "4".
                row.Cells[0].Value = dataGridView_Node_RF_MODBUS.Rows.Count.ToString();
                row.Cells[1].Value = (dataGridView_Node_RF_MODBUS.Rows.Count + 1).ToString();
                dataGridView_Node_RF_MODBUS.Rows.Add(row);
            }
            else
            {
                MessageBox.Show("最多只能设置35组映射");
            }
        }

        private void bt_move_RegNode_Click(object sender, EventArgs e)
        {
            // Remaining rows keep their values; nothing is renumbered after a removal.
            foreach (DataGridViewRow rowToDelete in this.dataGridView_Node_RF_MODBUS.SelectedRows)
            {
                if (!rowToDelete.IsNewRow) this.dataGridView_Node_RF_MODBUS.Rows.Remove(rowToDelete);
            }
        }
        /// <summary>
        /// 节点配置
        /// </summary>
         public void data_handle(byte[] datt, bool set_succ_flag, byte data_type)
        {
            try
            {
                switch (data_type)
                {
                    case 0x8C://寄存器映射配置
                        // Assigning with = drops any earlier handler, and false replaces
                        // set_succ_flag; frm is set only by a link-cell click, so before one this
                        // case ends in the catch.
                        MyEvent = new MyDelegate(frm.data_handle);
                        MyEvent.Invoke(datt,false);
                        break;
                    case 0x92:
                        // Bytes 15–16 must be 0x00 and 0x1F, the values the write frame places
                        // there.
                        if (datt[15] == 0 && datt[16] == 0x1F)
                        {
                            tb_outtime.Text = datt[22].ToString();
                            tb_readtime.Text = (datt[27] * 256 + datt[28]).ToString();
                            int rowid = 0;
                            int count = datt[33];
                            int flag = 34;
                            for (int i = 0; i < count; i++)
                            {
                                rowid = dataGridView_Node_RF_MODBUS.Rows.Add();
                                // Each five-byte entry holds the index at offset 1 and the address
                                // at offset 4, so the first row reads bytes 35 and 38.
                                dataGridView_Node_RF_MODBUS.Rows[rowid].Cells[0].Value = datt[flag + 1].ToString();
                                dataGridView_Node_RF_MODBUS.Rows[rowid].Cells[1].Value = datt[flag + 4].ToString("D");
                                dataGridView_Node_RF_MODBUS.Rows[rowid].Cells[2].Value = "       配置       ";
                                flag += 5;
                            }
                        }
                        break;

                }  
            }
            catch (Exception)
            {
                // A reply shorter than its count implies throws partway through, and the rows
                // added before that stay in the grid.
                MessageBox.Show("输入参数出错");
            }
        }
        public reg_yinse_rf frm;
        private void dataGridView_NODE_RF_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.ColumnIndex;
            // Column 2 is the link column, and RowIndex −1 is the header row.
            if (i == 2 && e.RowIndex >= 0) //点击按钮配置
            {
                this.dataGridView_Node_RF_MODBUS.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                // Each click replaces frm, so 0x8C replies reach only the most recently opened
                // window.
                frm = new reg_yinse_rf(DeviceMac, Convert.ToByte(dataGridView_Node_RF_MODBUS.Rows[e.RowIndex].Cells[0].Value.ToString(), 10));
                frm.Show();
            }
        }
    }
}
