/*
 * Reads and writes a device's list of RF node entries, each an address and a device type, shown
 * one per grid row. The read button sends a fixed 18-byte request for the device whose MAC the
 * constructor copied, then empties the grid; data_handle parses a reply and appends one row per
 * entry. The write button builds a frame from the grid, 11 bytes per row, and sends it through
 * devce1. type_to_num and type_to_str convert between the grid's type names and 1-based codes; the
 * MonitorId pair maps between numeric IDs and labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using UDP_Server.units;
using UDP_Server.Lib;

namespace UDP_Server.TALRITEC_GW
{
    public partial class GW_NODE_RF_HX : Form
    {
        Class_UDP devce1 = new Class_UDP();
        public byte[] DeviceMac = new byte[6];
        byte DEV = 0;

        public GW_NODE_RF_HX(byte[] device_mac,byte dev)
        {
            InitializeComponent();
            Array.Copy(device_mac, 0, DeviceMac, 0, 6);
            DEV = dev;
        }

        private void bt_reg_intvec_read_Click(object sender, EventArgs e)
        {
            byte[] sendmsg = new byte[18];

            sendmsg[0] = 0x7e;
            sendmsg[1] = 0x00;
            // Bytes 1–2, 0x00 0x12, give 18, this frame's total length high byte first, the same
            // field the write handler fills with len + 3.
            sendmsg[2] = 0x12;
            sendmsg[3] = 0x08;
			
            //设备MAC地址
            sendmsg[4] = DeviceMac[0];
            sendmsg[5] = DeviceMac[1];
            sendmsg[6] = DeviceMac[2];
            sendmsg[7] = DeviceMac[3];
            sendmsg[8] = DeviceMac[4];
            sendmsg[9] = DeviceMac[5];
            //地址库索引偏移
            sendmsg[10] = 1;
            sendmsg[11] = 0;
            //本次读取数据长度   单位是字节
            sendmsg[12] = 0;
            sendmsg[13] = 0;	//注意高位在前
            sendmsg[14] = 0;

            //校验和
            sendmsg[17] = 0x21;
            // The check value is stored low byte at 15 and high byte at 16, the order the write
            // frame also uses; a value of 65536 or more would make Convert.ToByte throw.
            uint tmp = CRC.CRC_cheak(sendmsg, 14, 1);
            sendmsg[16] =System.Convert.ToByte(tmp / 256);
            sendmsg[15] = System.Convert.ToByte(tmp % 256);
            devce1.SendData(sendmsg);
            // Rows are cleared right after sending so that data_handle, which only appends, fills
            // an empty grid.
            dataGridView_Node_RF_HX.Rows.Clear();
        }

        private void bt_reg_intvec_set_Click(object sender, EventArgs e)
        {
            int i = dataGridView_Node_RF_HX.RowCount;
            
            if (i > 0)
            {
                ushort len = 0;
                byte[] sendmsg = new byte[1000];

                sendmsg[len++] = 0x7e;
                sendmsg[len++] = 0x00;
                sendmsg[len++] = 0x12;
                sendmsg[len++] = 0x09;

                //设备MAC地址
                sendmsg[len++] = DeviceMac[0];
                sendmsg[len++] = DeviceMac[1];
                sendmsg[len++] = DeviceMac[2];
                sendmsg[len++] = DeviceMac[3];
                sendmsg[len++] = DeviceMac[4];
                sendmsg[len++] = DeviceMac[5];
                //写入
                sendmsg[len++] = 0x01;
                sendmsg[len++] = 0x05;	//总参数数量
                sendmsg[len++] = 0x00;
                //数据长
                sendmsg[len++] = 0x00;
                //本次写入数据长度
                sendmsg[len++] = 0x06;
                sendmsg[len++] = (byte)i;

                // Each row adds 11 bytes after the 16-byte header: address at offset 4 and type
                // code at offset 10, the same offsets data_handle reads back.
                for (int x = 0; x < i; x++)
                {
                    sendmsg[len++] = 0x05;  //数据类型
                    sendmsg[len++] = (byte)x;
                    sendmsg[len++] = 0x00;
                    sendmsg[len++] = 0x05;  //数据类型
                    // The address cell must hold decimal text from 0 to 255, or Convert.ToByte
                    // throws and no frame is sent.
                    sendmsg[len++] = System.Convert.ToByte(dataGridView_Node_RF_HX.Rows[x].Cells[1].Value.ToString(),10);
                    sendmsg[len++] = 0x06;  //数据类型
                    sendmsg[len++] = (byte)x;
                    sendmsg[len++] = 0x00;
                    sendmsg[len++] = 0x01;  //数据类型
                    sendmsg[len++] = 0x00;
                    // A type left unchosen gives "", which type_to_num sends as the first type, 1.
                    sendmsg[len++] = type_to_num(System.Convert.ToString(dataGridView_Node_RF_HX.Rows[x].Cells[2].Value));

                }



                //数据帧长度
                sendmsg[1] = (byte)(((len + 3) & 0xff00)>>8);
                // Bytes 1–2 get the total length len + 3, counting the two check bytes and the end
                // byte; two rows give len 38, so 41 is written as 0x00 0x29.
                sendmsg[2] = (byte)((len + 3) & 0xff);
                //校验和
                uint sum = CRC.CRC_cheak(sendmsg, len - 1, 1);
                sendmsg[len++] = System.Convert.ToByte(sum % 256);
                sendmsg[len++] = System.Convert.ToByte(sum / 256);
                //帧结束符
                sendmsg[len] = 0x21;

                // Copies exactly len + 1 bytes so the unused tail of the 1000-byte buffer is not
                // sent; two rows give 41 bytes.
                byte[] send_len = new byte[len + 1];
                for (int x = 0; x < len + 1; x++)
                    send_len[x] = sendmsg[x];
                devce1.SendData(send_len);
            }
            
        }

        private void bt_Add_RegNode_Click(object sender, EventArgs e)
        {
            // Adding is allowed while there are at most 7 rows, so this button brings the grid to
            // at most 8.
            if (dataGridView_Node_RF_HX.Rows.Count <=7)
            {
                DataGridViewRow dr = new DataGridViewRow();
                dr.CreateCells(dataGridView_Node_RF_HX);

                // Index and address both default to the new row's 1-based position, e.g. "4" when
                // three rows exist.
                dr.Cells[0].Value = (dataGridView_Node_RF_HX.Rows.Count + 1).ToString();
                dr.Cells[1].Value = (dataGridView_Node_RF_HX.Rows.Count + 1).ToString();

                dataGridView_Node_RF_HX.Rows.Add(dr);
            }
            else
                MessageBox.Show("最多只能设置8组映射");
        }

        private void bt_move_RegNode_Click(object sender, EventArgs e)
        {
           

            foreach (System.Windows.Forms.DataGridViewRow Dgr in dataGridView_Node_RF_HX.SelectedRows)
            {
                // IsNewRow excludes the grid's placeholder row, which Rows.Remove cannot delete.
                if (!Dgr.IsNewRow)
                    dataGridView_Node_RF_HX.Rows.Remove(Dgr);
            }
        }

        public void data_handle(byte[] datt, bool set_succ_flag, byte data_type)
        {
            int xx = 0;
            int y = 10;
            int nod_mout;
            // Parsing happens only when bytes 13–14, high byte first, equal 6, the value the write
            // frame puts there; other replies are ignored.
            if ((datt[y + 3] * 256 + datt[y + 4]) == 6)
            {
                // Byte 15 is the entry count; entries start at byte 16, 11 bytes each, so entry j
                // has its address at 20 + 11j and its type code at 26 + 11j.
                nod_mout = datt[y + 5];
                for (int i = (y+6),j=0; j < nod_mout; j++)
                {
                    xx = dataGridView_Node_RF_HX.Rows.Add();
                    this.dataGridView_Node_RF_HX.Rows[xx].Cells[0].Value = (xx+1).ToString();
                    this.dataGridView_Node_RF_HX.Rows[xx].Cells[1].Value = datt[i + 4].ToString("D");
                    this.dataGridView_Node_RF_HX.Rows[xx].Cells[2].Value = type_to_str(datt[i + 10]);
                    i += 11;
                }
                
                
            }
        }

        /// <summary>
        /// Returns the 1-based position of s in the type list, so the third name yields 3; a name
        /// not in the list yields 1, the same code as the first name.
        /// </summary>
        public byte type_to_num(string s)
        {
            string[] sx=new string[] { "单路温度采集设备","单路压力采集设备" ,
			"2路温度采集设备" ,
			"单路温湿度采集设备" ,
			"2路温湿度采集设备" ,
			"单路压力、单路温度" ,
			"单路气体" ,
			"单路风速风向设备" ,
			"DIDO设备" ,
			"一路光照采集器" ,
			"单路风速风向" ,};
			 

            for (int i = 0; i < sx.Length; i++)
            {
                if(s.Equals(sx[i]))
                {
                    i++;
                    return (byte)(i);
                }
            }
            return 0X01;
        }
        public string type_to_str(byte b)
        {
            // Codes 0 and above 11 fall back to 1, so every byte maps to one of the 11 names; 12
            // shows the first name.
            if(b>11||b==0)
                b = 1;

            string[] sx={ "单路温度采集设备","单路压力采集设备" ,
			"2路温度采集设备" ,
			"单路温湿度采集设备" ,
			"2路温湿度采集设备" ,
			"单路压力、单路温度" ,
			"单路气体" ,
			"单路风速风向设备" ,
			"DIDO设备" ,
			"一路光照采集器" ,
			"单路风速风向" };

            return sx[b - 1];
        }
        /// <summary>
        /// Searches only the first 15 IDs and returns the label at the same position, e.g. 1290 is
        /// tenth and gives the tenth label; with no match the loop ends at r = 15 and the last
        /// label is returned.
        /// </summary>
        public string MonitorId_to_byte(ushort id)
        {
            byte r=0;


            ushort[] u6 = new ushort[]{1281,//设备电压
                                1282,//---
                                1283,//---
                                1284,//---
                                1285,//---
                                1286,//---
                                1287,//---
                                1288,//---
                                1289,//---
                                1290,//风速
                                1291,//风向
                                1292,//光照亮度
                                1293,
                                1296,
                                2047,
                                0x00};

            string[] rg = new string[]{"设备实时电压",
                "温度1",
                "温度2",
                "温度3",
                "温度4",
                "湿度1",
                "湿度2",
                "湿度3",
                "湿度4",
                "风速",
                "风向",
                "光照亮度",
                "风速风向一体",
                "压力采样值",
                "气体",
                "未知"};
            for (r = 0; r < 15; r++)
            {
                if (u6[r] == id)
                    return rg[r];
            }
            return rg[r];
        }

        /// <summary>
        /// Reverse of MonitorId_to_byte: the label's position selects the ID, and an unmatched
        /// label returns the last ID, 0.
        /// </summary>
        public ushort MonitorId_to_UInt16(string id)
        {
            byte r = 0;


            ushort[] u6 = new ushort[]{1281,//设备电压
                                1282,//---
                                1283,//---
                                1284,//---
                                1285,//---
                                1286,//---
                                1287,//---
                                1288,//---
                                1289,//---
                                1290,//风速
                                1291,//风向
                                1292,//光照亮度
                                1293,
                                1296,
                                2047,
                                0x00};

            string[] rg = new string[]{"设备实时电压",
                "温度1",
                "温度2",
                "温度3",
                "温度4",
                "湿度1",
                "湿度2",
                "湿度3",
                "湿度4",
                "风速",
                "风向",
                "光照亮度",
                "风速风向一体",
                "压力采样值",
                "气体",
                "未知"};
            for (r = 0; r < 15; r++)
            {
                if (rg[r] == id)
                    return u6[r];
            }
            return u6[15];
        }
    }
}
