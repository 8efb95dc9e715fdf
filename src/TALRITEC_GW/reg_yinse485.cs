/*
 * Edits up to eight register mappings in a grid and exchanges them with one gateway node over UDP,
 * framed with 0x7e at the start, 0x21 at the end and the device MAC and node number inside. The
 * read button sends a fixed request. The reply is handed to the public data_handle, which rebuilds
 * the grid from 9-byte records. The write button packs every grid row into the same 9-byte layout,
 * patches the two length fields and appends a CRC. Both directions depend on the grid's column
 * order, so cell indices must stay in step across all three methods.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace UDP_Server.TALRITEC_GW
{
    public class reg_yinse485 : Form
    {
        private DataGridView dataGridView1;
        private Button bt_reg_intvec_read;
        private Button bt_reg_intvec_set;
        private Button button1;
        private Button button2;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn 数据长度;
        private DataGridViewComboBoxColumn 单位;
        private DataGridViewComboBoxColumn 小数点;
        private DataGridViewComboBoxColumn 数据类型;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both send handlers transmit through this one instance.
        /// </summary>
        units.Class_UDP devce1 = new units.Class_UDP();

        /// <summary>
        /// Filled once by the constructor and copied into bytes 4 to 9 of every outgoing frame.
        /// </summary>
        public byte[] DeviceMac = new byte[6];      //设备MAC地址

        /// <summary>
        /// Written at byte 13 of both frames, and compared with byte 0 of a reply before
        /// data_handle accepts it.
        /// </summary>
        byte DEV = 0; //节点号 设定1->255 //默认为0
        public reg_yinse485(byte[] device_mac,byte dev)
        {
            InitializeComponent();
            // Copies exactly six bytes, so device_mac must hold at least six elements, and later
            // changes to the caller's array do not reach this form.
            Array.Copy(device_mac, 0, DeviceMac, 0, 6);
            DEV = dev;

        }
        //读数据
        private void bt_reg_intvec_read_Click(object sender, EventArgs e)
        {
            // Byte 2 is the whole frame length (22), and byte 12 is that length minus 14 (8), the
            // same rule the write handler applies at its end; command byte 3 is 12 here and 13 for
            // a write.
            Byte[] dataBuff = new Byte[22];

            dataBuff[0] = 0x7e;
            dataBuff[1] = 0;
            dataBuff[2] = 22;
            dataBuff[3] = 12;
            dataBuff[4] = DeviceMac[0];
            dataBuff[5] = DeviceMac[1];
            dataBuff[6] = DeviceMac[2];
            dataBuff[7] = DeviceMac[3];
            dataBuff[8] = DeviceMac[4];
            dataBuff[9] = DeviceMac[5];
            dataBuff[10] = 1;
            dataBuff[11] = 0;
            dataBuff[12] = 8;
            dataBuff[13] = DEV;
            dataBuff[14] = 5;
            dataBuff[15] = 0;
            dataBuff[16] = 0;
            dataBuff[17] = 31;
            dataBuff[18] = 2;
            // The terminator goes in first; bytes 19 and 20 stay zero until the CRC is stored
            // below.
            dataBuff[21] = 0x21;

            uint Output_sta;
            // The payload ends at index 18, which matches the write handler's len-1 argument; the
            // CRC is stored low byte first at 19 and high byte at 20.
            Output_sta = Lib.CRC.CRC_cheak(dataBuff, 18, 1);
            dataBuff[20] = Convert.ToByte(Output_sta / 256);
            dataBuff[19] = Convert.ToByte(Output_sta % 256);

            devce1.SendData(dataBuff);
        }
        //设置数据
        private void bt_reg_intvec_set_Click(object sender, EventArgs e)
        {
            // len is the write index, and after the loop it is also the payload length. With the
            // add button's limit of eight rows, the frame is 19 + 8×9 + 3 = 94 bytes, well inside
            // the 256-byte buffer.
            byte len = 0;
            Byte[] dataBuff = new Byte[256];
            dataBuff[len++] = 0x7e;
            dataBuff[len++] = 0;
            // Placeholder; overwritten with the real length once the rows are packed.
            dataBuff[len++] = 18;
            dataBuff[len++] = 13;
            dataBuff[len++] = DeviceMac[0];
            dataBuff[len++] = DeviceMac[1];
            dataBuff[len++] = DeviceMac[2];
            dataBuff[len++] = DeviceMac[3];
            dataBuff[len++] = DeviceMac[4];
            dataBuff[len++] = DeviceMac[5];
            dataBuff[len++] = 1;
            dataBuff[len++] = 0;
            // Placeholder; overwritten with the length minus 14 once the rows are packed.
            dataBuff[len++] = 20;
            dataBuff[len++] = DEV;
            dataBuff[len++] = 5;
            dataBuff[len++] = 0;
            dataBuff[len++] = 0;
            dataBuff[len++] = 31;
            dataBuff[len++] = 2;
            // Each row becomes 9 bytes: data length, function code, monitor ID high and low,
            // register address high and low, unit index high and low, then one packed
            // decimals/type byte; data_handle reads them back in this order.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
              
                // The text is parsed as hex, so a value that is not hex or is above FF throws and
                // nothing is sent.
                dataBuff[len++] = Convert.ToByte(dataGridView1.Rows[i].Cells[4].Value.ToString(), 16);

                dataBuff[len++] = Convert.ToByte(dataGridView1.Rows[i].Cells[1].Value.ToString(), 16);    //功能码
                
                // Substring(2,2) and (4,2) skip the "0x" prefix and take the high byte then the
                // low byte, so "0x0501" gives 0x05, 0x01; any text shorter than six characters
                // throws.
                dataBuff[len++] = Convert.ToByte(dataGridView1.Rows[i].Cells[2].Value.ToString().Substring(2, 2), 16);    //监控ID
                dataBuff[len++] = Convert.ToByte(dataGridView1.Rows[i].Cells[2].Value.ToString().Substring(4, 2), 16);


                dataBuff[len++] = Convert.ToByte(dataGridView1.Rows[i].Cells[3].Value.ToString().Substring(2, 2), 16);    //寄存器地址
                dataBuff[len++] = Convert.ToByte(dataGridView1.Rows[i].Cells[3].Value.ToString().Substring(4, 2), 16);

                DataGridViewComboBoxCell cb1, cb2, cb3;
                // The item lists are read from row 0 only; every row of a combo column offers the
                // same items, and row 0 always exists while the loop runs.
                cb1 = (DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[5];
                cb2 = (DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[6];
                cb3 = (DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[7];

                UInt16 id;
                byte Unit, Point;
                // IndexOf returns -1 for a value not in the list, which these casts turn into
                // 0xFFFF and 0xFF.
                id = (UInt16)cb1.Items.IndexOf(dataGridView1.Rows[i].Cells[5].Value);
                Unit = (byte)cb2.Items.IndexOf(dataGridView1.Rows[i].Cells[6].Value);
                Point = (byte)cb3.Items.IndexOf(dataGridView1.Rows[i].Cells[7].Value);

                // The unit index is sent big-endian; "cm" is item 9, so the bytes are 0x00 and
                // 0x09.
                dataBuff[len++] = (byte)(id >> 8);
                dataBuff[len++] = (byte)id;
                
                // Data-type index in the high nibble and decimals index in the low nibble:
                // decimals "2" and unsigned integer (index 1) give 0x12.
                dataBuff[len++] = (byte)((Point << 4) + Unit);

             

            }
            
            // Adds 3 for the two CRC bytes and the terminator. With one row, len is 19 + 9 = 28,
            // so byte 2 becomes 31 and byte 12 becomes 17.
            dataBuff[2] = (byte)(len + 3);
            dataBuff[12] = (byte)(dataBuff[2]-14);

            uint Output_sta;
            Output_sta = Lib.CRC.CRC_cheak(dataBuff,len-1,1);
            dataBuff[len++] = Convert.ToByte(Output_sta % 256);
            dataBuff[len++] = Convert.ToByte(Output_sta / 256);

            // With one row, len is 30 after the CRC, so the terminator lands at index 30 and the
            // trimmed frame is 31 bytes, equal to byte 2.
            dataBuff[len] = 0x21;

            byte[] sendata = new byte[len + 1];
            for (int i = 0; i < (len + 1);i++ )               //去掉多余的0
            {
                sendata[i] = dataBuff[i];
            }

            devce1.SendData(sendata);

        }
        private void bt_Add_RegNode_Click(object sender, EventArgs e)
        {
            // There is no blank entry row, so Rows.Count counts real mappings only.
            if (dataGridView1.Rows.Count < 8)
            {
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this.dataGridView1);
                // Numbered from the current count; numbers are not renumbered after a delete.
                row.Cells[0].Value = (dataGridView1.Rows.Count + 1).ToString();
                // The defaults are all valid items: "cm" is unit 9, "2" is decimals 2 and the type
                // is item 1.
                row.Cells[1].Value = "03";
                row.Cells[2].Value = "0x0501";
                row.Cells[3].Value = "0x0000";
                row.Cells[4].Value = "02";
                row.Cells[5].Value = "cm";
                row.Cells[6].Value = "2";
                row.Cells[7].Value = "无符号整型数据";
                this.dataGridView1.Rows.Add(row);
            }
            else
            {
                MessageBox.Show("最多只能设置8组映射");
            }

        }
        private void bt_move_RegNode_Click(object sender, EventArgs e)
        {
            // Only whole selected rows are removed; selecting single cells removes nothing.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                if (!row.IsNewRow) dataGridView1.Rows.Remove(row);  //增加记录行不能移除
            }
        }

        public void data_handle(Byte[] datt, bool set_succ_flag)
        {
            // Records start at byte 6. num counts whole 9-byte records, and trailing bytes are
            // ignored: 24 bytes give (24 − 6) / 9 = 2 records.
            int star = 6;

            int num = (datt.Length - 6) / 9;
            // Data is accepted only when 1 to 36 records are present, byte 0 matches this node and
            // the reply is not a write acknowledgement.
            if ((num != 0) && (num < 37) && (datt[0]==DEV ) && (!set_succ_flag))
            {

                // The grid is replaced, not merged, so unsaved edits are lost.
                dataGridView1.Rows.Clear();
                for (int i = 0; i < num; i++)
                {
                    {
                        DataGridViewRow row = new DataGridViewRow();
                        row.CreateCells(this.dataGridView1);
                        row.Cells[0].Value = (dataGridView1.Rows.Count + 1).ToString();
                        row.Cells[4].Value = datt[star + 0 + i * 9].ToString("X2");
                        row.Cells[1].Value = datt[star + 1 + i * 9].ToString("X2");
                        row.Cells[2].Value ="0x" +datt[star + 2 + i * 9].ToString("X2")+datt[star + 3 + i * 9].ToString("X2");
                        row.Cells[3].Value ="0x" + datt[star + 4 + i * 9].ToString("X2") + datt[star + 5 + i * 9].ToString("X2");
                        row.Cells[5].Value = "";
                        row.Cells[6].Value = "";
                        row.Cells[7].Value = "";
                        this.dataGridView1.Rows.Add(row);

                        // Unpacks the byte built by the set handler; out-of-range decimals, type
                        // or unit index (above 53, the last of the 54 units) fall back to item 0.
                        byte UnitPoint = (byte)(datt[star + 8 + i * 9] & 0x0f);
                        byte DataType = (byte)(datt[star + 8 + i * 9] / 16);
                        if (UnitPoint > 4) UnitPoint = 0;
                        if (DataType > 5) DataType = 0;
                        // The unit index is read big-endian, mirroring the write handler.
                        int index = datt[star + 6 + i * 9] * 256 + datt[star + 7 + i * 9];
                        if (index > 53) index = 0;
                        

                        DataGridViewComboBoxCell cb1, cb2, cb3;
                        // Row 0 exists because a row was just added above.
                        cb1 = (DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[5];
                        cb2 = (DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[6];
                        cb3 = (DataGridViewComboBoxCell)dataGridView1.Rows[0].Cells[7];
                        row.Cells[5].Value = cb1.Items[index].ToString();
                        row.Cells[6].Value = cb2.Items[UnitPoint].ToString();
                        row.Cells[7].Value = cb3.Items[DataType].ToString();

                    }
                }
            }
            else if(set_succ_flag)
            {
                MessageBox.Show("设置成功");
            }
        }

        /// <summary>
        /// Searches only the first 15 entries; when none match, the loop leaves i at 15, so the
        /// result is the last label, and an id of 0 returns it through that same path.
        /// </summary>
        public string MonitorId_to_byte(UInt16 id)
        {
            byte i = 0;
            UInt16[] ID = {0x501,0x502,0x503,0x504,0x505,0x506,0x507,0x508,0x509,0x50a,0x50b,0x50c,0x50d,0x510,
                                 0x7ff,
                                 0x000
                              };
            string[] STR = {
                            "设备实时电压",
                            "温度1","温度2","温度3","温度4",
                            "湿度1","湿度2","湿度3","湿度4",
                            "风速","风向",
                            "光照亮度",
                            "风速风向一体",
                            "压力采样值","气体",
                            "未知"
                           };

            for (i = 0; i < 15; i++)
            {
                if (ID[i] == id) return STR[i];
            }

            return STR[i];
        }
        /// <summary>
        /// The reverse of the lookup above: "温度1" gives 0x502, and any unmatched label gives
        /// ID[15], which is 0.
        /// </summary>
        public UInt16 MonitorId_to_UInt16(string id)
        {
            byte i = 0;
            UInt16[] ID = {0x501,0x502,0x503,0x504,0x505,0x506,0x507,0x508,0x509,0x50a,0x50b,0x50c,0x50d,0x510,
                                 0x7ff,
                                 0x000
                              };
            string[] STR = {
                            "设备实时电压",
                            "温度1","温度2","温度3","温度4",
                            "湿度1","湿度2","湿度3","湿度4",
                            "风速","风向",
                            "光照亮度",
                            "风速风向一体",
                            "压力采样值","气体",
                            "未知"
                           };

            for (i = 0; i < 15; i++)
            {
                if (STR[i] == id) return ID[i];
            }

            return ID[15];
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The AddRange order fixes the cell indices used throughout: 0 number, 1 function code, 2
        /// monitor ID, 3 register address, 4 data length, 5 unit (54 items), 6 decimals (5 items),
        /// 7 data type (6 items).
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.bt_reg_intvec_read = new Button();
            this.bt_reg_intvec_set = new Button();
            this.button1 = new Button();
            this.button2 = new Button();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.数据长度 = new DataGridViewTextBoxColumn();
            this.单位 = new DataGridViewComboBoxColumn();
            this.小数点 = new DataGridViewComboBoxColumn();
            this.数据类型 = new DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Column4,
            this.Column1,
            this.Column2,
            this.Column3,
            this.数据长度,
            this.单位,
            this.小数点,
            this.数据类型});
            this.dataGridView1.Location = new Point(1, 13);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new Size(1016, 474);
            this.dataGridView1.TabIndex = 0;
            // 
            // bt_reg_intvec_read
            // 
            this.bt_reg_intvec_read.Location = new Point(107, 493);
            this.bt_reg_intvec_read.Name = "bt_reg_intvec_read";
            this.bt_reg_intvec_read.Size = new Size(75, 23);
            this.bt_reg_intvec_read.TabIndex = 1;
            this.bt_reg_intvec_read.Text = "读取";
            this.bt_reg_intvec_read.UseVisualStyleBackColor = true;
            this.bt_reg_intvec_read.Click += new EventHandler(this.bt_reg_intvec_read_Click);
            // 
            // bt_reg_intvec_set
            // 
            this.bt_reg_intvec_set.Location = new Point(284, 493);
            this.bt_reg_intvec_set.Name = "bt_reg_intvec_set";
            this.bt_reg_intvec_set.Size = new Size(75, 23);
            this.bt_reg_intvec_set.TabIndex = 2;
            this.bt_reg_intvec_set.Text = "写入";
            this.bt_reg_intvec_set.UseVisualStyleBackColor = true;
            this.bt_reg_intvec_set.Click += new EventHandler(this.bt_reg_intvec_set_Click);
            // 
            // button1
            // 
            this.button1.Location = new Point(469, 493);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "删除";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.bt_move_RegNode_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(648, 493);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.bt_Add_RegNode_Click);
            // 
            // Column4
            // 
            this.Column4.HeaderText = "序号";
            this.Column4.Name = "Column4";
            this.Column4.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "功能码(16进制)";
            this.Column1.MaxInputLength = 2;
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "监控ID(16进制)";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = DataGridViewTriState.True;
            this.Column2.Width = 120;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "寄存器地址(16进制)";
            this.Column3.Name = "Column3";
            this.Column3.Width = 140;
            // 
            // 数据长度
            // 
            this.数据长度.HeaderText = "数据长度（byte）";
            this.数据长度.Name = "数据长度";
            this.数据长度.Width = 130;
            // 
            // 单位
            // 
            this.单位.HeaderText = "单位";
            this.单位.Items.AddRange(new object[] {
            "无",
            "℃",
            "%RH",
            "Mpa",
            "Kpa",
            "pa",
            "HPa",
            "km",
            "m",
            "cm",
            "mm",
            "ppm",
            "%VOL",
            "%LEL",
            "m³",
            "L",
            "ml",
            "m3/s",
            "L/s",
            "m3/h",
            "L/h",
            "m/s",
            "km/h",
            "year",
            "month",
            "day",
            "hour",
            "minit",
            "second",
            "W/㎡",
            "KW/㎡",
            "MJ/㎡",
            "KJ/㎡",
            "°",
            "Hz",
            "KHz",
            "MHz",
            "GHz",
            "W",
            "KW",
            "J",
            "KW.h",
            "cal",
            "ev",
            "t",
            "kg",
            "g",
            "A",
            "mA",
            "uA",
            "KV",
            "V",
            "mV",
            "lux"});
            this.单位.Name = "单位";
            this.单位.Resizable = DataGridViewTriState.True;
            this.单位.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // 小数点
            // 
            this.小数点.HeaderText = "小数位";
            this.小数点.Items.AddRange(new object[] {
            "无",
            "1",
            "2",
            "3",
            "4"});
            this.小数点.Name = "小数点";
            this.小数点.Resizable = DataGridViewTriState.True;
            this.小数点.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // 数据类型
            // 
            this.数据类型.HeaderText = "数据类型";
            this.数据类型.Items.AddRange(new object[] {
            "无效值",
            "无符号整型数据",
            "有符号整型数据",
            "float型数据",
            "double型数据",
            "字符串型数据"});
            this.数据类型.Name = "数据类型";
            this.数据类型.Resizable = DataGridViewTriState.True;
            this.数据类型.SortMode = DataGridViewColumnSortMode.Automatic;
            this.数据类型.Width = 200;
            // 
            // reg_yinse485
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1018, 528);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt_reg_intvec_set);
            this.Controls.Add(this.bt_reg_intvec_read);
            this.Controls.Add(this.dataGridView1);
            this.Name = "reg_yinse485";
            this.Text = "寄存器配置";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
