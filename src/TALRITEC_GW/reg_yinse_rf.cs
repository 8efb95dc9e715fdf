/*
 * A form for reading and writing an RF channel's list of register-mapping records, sent over UDP
 * through devce1 to the device given by DeviceMac and DEV. Both button handlers build a frame with
 * the same layout: 0x7E, a two-byte length, a command byte (0x0C read, 0x0D write), the 6-byte
 * MAC, a content length, DEV, a fixed 0x05 0x00 0x00 0x1F 0x01 block, records, the CRC low byte
 * then high byte, and a closing 0x21. Replies come in through the public data_handle, which
 * rebuilds the grid rows that the write handler later packs into 9 bytes each. The two MonitorId
 * helpers convert between monitor IDs and their text labels through one shared table.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using UDP_Server.Lib;

namespace UDP_Server.TALRITEC_GW
{
    public partial class reg_yinse_rf : Form
    {
        units.Class_UDP devce1 = new units.Class_UDP();
        public byte[] DeviceMac = new byte[6];
        byte DEV = 0;

        /// <summary>
        /// Array.Copy needs at least 6 bytes in device_mac, and every frame embeds DeviceMac and
        /// DEV, so both must be set here before any button is used.
        /// </summary>
        public reg_yinse_rf( byte[] device_mac, byte dev)
        {
            InitializeComponent();
            Array.Copy(device_mac, 0, DeviceMac, 0, 6);
            DEV = dev;
        }

        /// <summary>
        /// The request frame has no records, so it is a fixed 22 bytes, with content length 8 at
        /// index 12.
        /// </summary>
        private void bt_reg_intvec_read_Click(object sender, EventArgs e)
        {
            byte[] buff = new byte[22];

            buff[0] = 0x7E;
            buff[1] = 0x00;
            buff[2] = 0x16;
            buff[3] = 0x0C;
            buff[4] = DeviceMac[0];
            buff[5] = DeviceMac[1];
            buff[6] = DeviceMac[2];
            buff[7] = DeviceMac[3];
            buff[8] = DeviceMac[4];
            buff[9] = DeviceMac[5];
            buff[10] = 0x01;
            buff[11] = 0x00;
            buff[12] = 0x08;
            buff[13] = DEV;
            buff[14] = 0x05;
            buff[15] = 0x00;
            buff[16] = 0x00;
            buff[17] = 0x1F;
            buff[18] = 0x01;
            // The count argument is 18, one less than the 19 header bytes, which matches the p - 1
            // call in the write handler.
            buff[19]  = (byte)(UDP_Server.Lib.CRC.CRC_cheak(buff, 18, 0x001) %256);
            buff[20] = (byte)(UDP_Server.Lib.CRC.CRC_cheak(buff, 18, 0x001) /256);
            buff[21] = 0x21;

            devce1.SendData(buff);
        }

        /// <summary>
        /// The header is the same as the read request apart from command 0x0D; the length bytes at
        /// indices 2 and 12 are overwritten once the records are packed.
        /// </summary>
        private void bt_reg_intvec_set_Click(object sender, EventArgs e)
        {
            byte p = 0;
            byte[] buff = new byte[256];
            System.Windows.Forms.DataGridViewComboBoxCell item;
            System.Windows.Forms.DataGridViewComboBoxCell item1;
            System.Windows.Forms.DataGridViewComboBoxCell item2;
            ushort a;
            byte b, c;
            int i;

            buff[p++] = 0x7E;
            buff[p++] = 0x00;
            buff[p++] = 18;
            buff[p++] = 0x0D;
            buff[p++] = DeviceMac[0];
            buff[p++] = DeviceMac[1];
            buff[p++] = DeviceMac[2];
            buff[p++] = DeviceMac[3];
            buff[p++] = DeviceMac[4];
            buff[p++] = DeviceMac[5];
            buff[p++] = 0x01;
            buff[p++] = 0x00;
            buff[p++] = 20;
            buff[p++] = DEV;
            buff[p++] = 0x05;
            buff[p++] = 0x00;
            buff[p++] = 0x00;
            buff[p++] = 0x1F;
            buff[p++] = 0x01;
            // Each row adds 9 bytes: data length, function code, monitor ID high and low bytes,
            // register address high and low bytes, a big-endian unit index, then one byte packing
            // two list indices.
            for (i = 0; i < dataGridView1.Rows.Count; ++i)
            {
                // The cells hold hex text, and the ID and address cells are read as "0xHHLL", so
                // characters 2-3 give the high byte and 4-5 the low byte; other formats make
                // Convert or Substring throw.
                buff[p++] = Convert.ToByte(dataGridView1.Rows[i].Cells[4].Value.ToString(), 16);
                buff[p++] = Convert.ToByte(dataGridView1.Rows[i].Cells[1].Value.ToString(), 16);
                buff[p++] = Convert.ToByte(dataGridView1.Rows[i].Cells[2].Value.ToString().Substring(2, 2), 16);
                buff[p++] = Convert.ToByte(dataGridView1.Rows[i].Cells[2].Value.ToString().Substring(4, 2), 16);
                buff[p++] = Convert.ToByte(dataGridView1.Rows[i].Cells[3].Value.ToString().Substring(2, 2), 16);
                buff[p++] = Convert.ToByte(dataGridView1.Rows[i].Cells[3].Value.ToString().Substring(4, 2), 16);

                // The choice lists are read from row 0's combo cells. Row 0 always exists inside
                // the loop, because the loop only runs when there is at least one row.
                item =(System.Windows.Forms.DataGridViewComboBoxCell) dataGridView1.Rows[0].Cells[5];
                item1 = (System.Windows.Forms.DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[6];
                item2 = (System.Windows.Forms.DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[7];

                // IndexOf gives -1 for text not in the list, which the casts turn into 0xFFFF or
                // 0xFF.
                a = (ushort)item.Items.IndexOf(dataGridView1.Rows[i].Cells[5].Value);
                b = (byte)item1.Items.IndexOf(dataGridView1.Rows[i].Cells[6].Value);
                c = (byte)item2.Items.IndexOf(dataGridView1.Rows[i].Cells[7].Value);
                buff[p++] = (byte)(a >> 8);
                buff[p++] = (byte)a;
                // The data-type index goes in the high nibble and the decimal-places index in the
                // low nibble; for example, 无符号整型数据 (1) with "2" (2) gives 0x12.
                buff[p++] = (byte)(((byte)(c << 4)) + b);
            }
            // p counts the bytes written so far, and 3 more follow (two CRC bytes and 0x21). With
            // one row, p = 28, so the total is 31 and the content length is 17; with no rows the
            // values are 22 and 8, the same as the read frame.
            buff[2] = (byte)(p + 3);//除了crc2自己之外的剩下长度
            buff[12] = (byte)(buff[2] - 14);//数据报内容的长
            uint crc = CRC.CRC_cheak(buff, p - 1, 0x001);

            buff[p++] = (byte)(crc % 256);//crc2 低八位
            buff[p++] = (byte)(crc / 256);//crc
            buff[p] = 0x21;
            // p now points at the 0x21 byte, so p + 1 bytes are copied, which equals the length
            // stored in buff[2].
            byte[] buf_t = new byte[p + 1];
            for (i = 0; i < (p + 1); ++i)
            {
                buf_t[i] = buff[i];
            }

            devce1.SendData(buf_t);
        }


        /// <summary>
        /// datt begins with the DEV byte, and 9-byte records start at offset 6. A reply is loaded
        /// only when the flag is false; a true flag just shows the success box.
        /// </summary>
        public void data_handle(byte[] datt, bool set_succ_flag)
        {
            // For example, 24 bytes give (24 - 6) / 9 = 2 records, and leftover bytes are ignored.
            // Anything shorter than 15 bytes gives 0 records, so the grid is left as it is.
            int data_lenn = (datt.Length - 6) / 9;
            if ((data_lenn != 0) && (data_lenn < 37) && (datt[0] == DEV) && (set_succ_flag == false))
            {
                dataGridView1.Rows.Clear();
                for (int i = 0; i < data_lenn; ++i)
                {
                    DataGridViewRow dataGridView_row = new DataGridViewRow();
                    dataGridView_row.CreateCells(dataGridView1);
                    dataGridView_row.Cells[0].Value = (dataGridView1.Rows.Count + 1).ToString();
                    dataGridView_row.Cells[4].Value = datt[6 + i * 9].ToString("X2");
                    dataGridView_row.Cells[1].Value = datt[7 + i * 9].ToString("X2");
                    dataGridView_row.Cells[2].Value = "0x" + datt[8 + i * 9].ToString("X2") + datt[9 + i * 9].ToString("X2");
                    dataGridView_row.Cells[3].Value = "0x" + datt[10 + i * 9].ToString("X2") + datt[11 + i * 9].ToString("X2");
                    dataGridView_row.Cells[5].Value = "";
                    dataGridView_row.Cells[6].Value = "";
                    dataGridView_row.Cells[7].Value = "";
                    
                    dataGridView1.Rows.Add(dataGridView_row);


                    // These decode the packed byte written by the set handler. Indices outside the
                    // 5-item and 6-item lists fall back to item 0.
                    byte unit = (byte)(datt[14 + i * 9] & 0x0F);
                    byte point = (byte)(datt[14 + i * 9] / 16);
                    if (unit > 4)
                        unit = 0;
                    if (point > 5)
                        point = 0;

                    // The unit index is big-endian. Indices above 53, past the 54 units,
                    // show as item 0.
                    int ints = datt[12 + i * 9] * 256 + datt[13 + i * 9];
                    if (ints > 53)
                        ints = 0;

                    System.Windows.Forms.DataGridViewComboBoxCell item=(System.Windows.Forms.DataGridViewComboBoxCell) dataGridView1.Rows[0].Cells[5];
                    System.Windows.Forms.DataGridViewComboBoxCell item1=(System.Windows.Forms.DataGridViewComboBoxCell) dataGridView1.Rows[0].Cells[6];
                    System.Windows.Forms.DataGridViewComboBoxCell item2=(System.Windows.Forms.DataGridViewComboBoxCell) dataGridView1.Rows[0].Cells[7];
                    dataGridView_row.Cells[5].Value = item.Items[ints].ToString();
                    dataGridView_row.Cells[6].Value = item1.Items[unit].ToString();
                    dataGridView_row.Cells[7].Value = item2.Items[point].ToString();
                }
            }
            else if (set_succ_flag)
            {
                MessageBox.Show("设置成功");
            }
        }

        private void bt_Add_RegNode_Click(object sender, EventArgs e)
        {
            // Adding is allowed while there are at most 7 rows, which limits the grid to 8 rows;
            // each new row gets the next 1-based number and default values.
            if (dataGridView1.Rows.Count <= 7)
            {
                DataGridViewRow item = new DataGridViewRow();
                item.CreateCells(dataGridView1);
                item.Cells[0].Value = (dataGridView1.Rows.Count + 1).ToString();
                item.Cells[1].Value = "03";
                item.Cells[2].Value = "0x0501";
                item.Cells[3].Value = "0x0000";
                item.Cells[4].Value = "02";
                item.Cells[5].Value = "cm";
                item.Cells[6].Value = "2";
                item.Cells[7].Value = "无符号整型数据";
                dataGridView1.Rows.Add(item);
            }
            else
            {
                MessageBox.Show("最多只能设置8组映射");
            }
        }

        private void bt_move_RegNode_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    dataGridView1.Rows.Remove(row);
                }
            }
        }

        /// <summary>
        /// The loop checks only the first 15 pairs, so an unmatched id leaves i at 15 and returns
        /// 未知.
        /// </summary>
        public string MonitorId_to_byte(UInt16 id)
        {
            byte i = 0;
            UInt16[] idd = { 0x0501, 0x0502, 0x0503, 0x0504, 0x0505, 0x0506, 0x0507, 0x0508, 0x0509, 0x050a, 0x050b, 0x050c, 0x050d, 0x0510, 0x07ff, 0x0000 };
            string[] ttt = { "设备实时电压", "温度1", "温度2", "温度3", "温度4", "湿度1", "湿度2", "湿度3",
                              "湿度4", "风速", "风向", "光照亮度", "风速风向一体", "压力采样值", "气体", "未知" };
            for (i = 0; i < 15; ++i)
            {
                if (idd[i] == id)
                    return (ttt[i]);
            }
            return (ttt[i]);
        }

        
        /// <summary>
        /// The reverse lookup by label; an unmatched label returns 0x0000.
        /// </summary>
        public UInt16 MonitorId_to_UInt16(string id)
        {
            byte i = 0;
            UInt16[] idd = { 0x0501, 0x0502, 0x0503, 0x0504, 0x0505, 0x0506, 0x0507, 0x0508, 0x0509, 0x050a, 0x050b, 0x050c, 0x050d, 0x0510, 0x07ff, 0x0000 };
            string[] ttt = { "设备实时电压", "温度1", "温度2", "温度3", "温度4", "湿度1", "湿度2", "湿度3",
                              "湿度4", "风速", "风向", "光照亮度", "风速风向一体", "压力采样值", "气体", "未知" };
            for (i = 0; i < 15; ++i)
            {
                if (ttt[i] == id)
                    return (idd[i]);
            }

            return idd[15];
        }

    }
}
