/*
 * A Windows Forms dialog edits the RS485 node list of one gateway, which is identified by the
 * six-byte MAC given to the constructor. The Read button sends a fixed request frame through
 * devce1 and clears the grid. The reply is handed in from outside to data_handle, which for type
 * 0x92 refills the timeout box, the period box and one grid row per node. The Set button packs
 * those boxes and every grid row into a frame with a CRC and a 0x21 trailer. Clicking a row's
 * third column opens reg_yinse485 and keeps it in frm, and data_handle forwards type 0x8C replies
 * to that window.
 */
using UDP_Server.Lib;
using UDP_Server.units;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace UDP_Server.TALRITEC_GW
{
    public partial class GW_NODE_485 : Form
    {
        private System.ComponentModel.IContainer components = null;
        public delegate void MyDelegate(byte[] datt, bool set_succ_flag);
        private delegate void myDelegate(byte[] receiveData);
        private System.Windows.Forms.GroupBox groupBox2;
        private Class_UDP devce1 = new Class_UDP();
        /// <summary>
        /// Filled by the constructor and copied into bytes 4 to 9 of every frame this form builds.
        /// </summary>
        public byte[] DeviceMac = new byte[6];
        private byte DEV = 0x00;

        private System.Windows.Forms.DataGridView dataGridView_NODE_485;
        /// <summary>
        /// Backing field for MyEvent; data_handle also assigns it directly, so after a 0x8C reply
        /// it holds only frm.data_handle.
        /// </summary>
        MyDelegate i;

        public GW_NODE_485(byte[] device_mac, byte dev)
        {
            InitializeComponent();
            // Copies exactly six bytes, so device_mac must have at least six elements or
            // Array.Copy throws.
            Array.Copy(device_mac, 0, this.DeviceMac, 0, 6);
            DEV = dev;
        }

        public event MyDelegate MyEvent
        {
            add { i += value; }
            remove { i -= value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.Windows.Forms.DataGridViewTextBoxColumn index1;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewLinkColumn real_data;
        private System.Windows.Forms.Button bt_NodeSet;
        private System.Windows.Forms.Button bt_del_node;
        private System.Windows.Forms.Button bt_Add_Node;
        private System.Windows.Forms.Button bt_read;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_outtime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tb_readtime;
        private Label label1;
        private Label 毫秒;
        public reg_yinse485 frm;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.毫秒 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_outtime = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_readtime = new System.Windows.Forms.TextBox();
            this.dataGridView_NODE_485 = new System.Windows.Forms.DataGridView();
            this.index1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.real_data = new System.Windows.Forms.DataGridViewLinkColumn();
            this.bt_NodeSet = new System.Windows.Forms.Button();
            this.bt_del_node = new System.Windows.Forms.Button();
            this.bt_Add_Node = new System.Windows.Forms.Button();
            this.bt_read = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_NODE_485)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.dataGridView_NODE_485);
            this.groupBox2.Location = new System.Drawing.Point(2, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(315, 537);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "节点配置列表";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.毫秒);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.tb_outtime);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.tb_readtime);
            this.groupBox1.Location = new System.Drawing.Point(0, 455);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(309, 76);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(252, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "秒";
            // 
            // 毫秒
            // 
            this.毫秒.AutoSize = true;
            this.毫秒.Location = new System.Drawing.Point(241, 22);
            this.毫秒.Name = "毫秒";
            this.毫秒.Size = new System.Drawing.Size(53, 12);
            this.毫秒.TabIndex = 11;
            this.毫秒.Text = "X100毫秒";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(5, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(149, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "读取从设备的命令超时时间";
            // 
            // tb_outtime
            // 
            this.tb_outtime.Location = new System.Drawing.Point(160, 18);
            this.tb_outtime.Name = "tb_outtime";
            this.tb_outtime.Size = new System.Drawing.Size(75, 21);
            this.tb_outtime.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(4, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 12);
            this.label20.TabIndex = 9;
            this.label20.Text = "读取从设备的周期";
            // 
            // tb_readtime
            // 
            this.tb_readtime.Location = new System.Drawing.Point(160, 45);
            this.tb_readtime.Name = "tb_readtime";
            this.tb_readtime.Size = new System.Drawing.Size(75, 21);
            this.tb_readtime.TabIndex = 10;
            // 
            // dataGridView_NODE_485
            // 
            this.dataGridView_NODE_485.AllowUserToAddRows = false;
            this.dataGridView_NODE_485.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_NODE_485.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.index1,
            this.address,
            this.real_data});
            this.dataGridView_NODE_485.Location = new System.Drawing.Point(0, 20);
            this.dataGridView_NODE_485.Name = "dataGridView_NODE_485";
            this.dataGridView_NODE_485.RowTemplate.Height = 23;
            this.dataGridView_NODE_485.Size = new System.Drawing.Size(315, 447);
            this.dataGridView_NODE_485.TabIndex = 0;
            this.dataGridView_NODE_485.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_NODE_485_CellContentClick);
            // 
            // index1
            // 
            this.index1.HeaderText = "序号";
            this.index1.Name = "index1";
            this.index1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.index1.Width = 60;
            // 
            // address
            // 
            this.address.HeaderText = "设备地址";
            this.address.Name = "address";
            this.address.Width = 85;
            // 
            // real_data
            // 
            this.real_data.HeaderText = "寄存器映射关系";
            this.real_data.Name = "real_data";
            this.real_data.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.real_data.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.real_data.Width = 125;
            // 
            // bt_NodeSet
            // 
            this.bt_NodeSet.Location = new System.Drawing.Point(81, 543);
            this.bt_NodeSet.Name = "bt_NodeSet";
            this.bt_NodeSet.Size = new System.Drawing.Size(75, 23);
            this.bt_NodeSet.TabIndex = 20;
            this.bt_NodeSet.Text = "设置";
            this.bt_NodeSet.UseVisualStyleBackColor = true;
            this.bt_NodeSet.Click += new System.EventHandler(this.bt_reg_intvec_set_Click);
            // 
            // bt_del_node
            // 
            this.bt_del_node.Location = new System.Drawing.Point(242, 543);
            this.bt_del_node.Name = "bt_del_node";
            this.bt_del_node.Size = new System.Drawing.Size(75, 23);
            this.bt_del_node.TabIndex = 19;
            this.bt_del_node.Text = "删除设备";
            this.bt_del_node.UseVisualStyleBackColor = true;
            this.bt_del_node.Click += new System.EventHandler(this.bt_move_RegNode_Click);
            // 
            // bt_Add_Node
            // 
            this.bt_Add_Node.Location = new System.Drawing.Point(162, 543);
            this.bt_Add_Node.Name = "bt_Add_Node";
            this.bt_Add_Node.Size = new System.Drawing.Size(75, 23);
            this.bt_Add_Node.TabIndex = 18;
            this.bt_Add_Node.Text = "添加设备";
            this.bt_Add_Node.UseVisualStyleBackColor = true;
            this.bt_Add_Node.Click += new System.EventHandler(this.bt_Add_RegNode_Click);
            // 
            // bt_read
            // 
            this.bt_read.Location = new System.Drawing.Point(2, 542);
            this.bt_read.Name = "bt_read";
            this.bt_read.Size = new System.Drawing.Size(75, 23);
            this.bt_read.TabIndex = 17;
            this.bt_read.Text = "读取";
            this.bt_read.UseVisualStyleBackColor = true;
            this.bt_read.Click += new System.EventHandler(this.bt_reg_intvec_read_Click);
            // 
            // GW_NODE_485
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(323, 571);
            this.Controls.Add(this.bt_NodeSet);
            this.Controls.Add(this.bt_del_node);
            this.Controls.Add(this.bt_Add_Node);
            this.Controls.Add(this.bt_read);
            this.Controls.Add(this.groupBox2);
            this.Name = "GW_NODE_485";
            this.Text = "RS485通道节点配置";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_NODE_485)).EndInit();
            this.ResumeLayout(false);

        }

        public GW_NODE_485()
        {
        }
        #endregion

        /// <summary>
        /// Builds a 19-byte frame: 0x7E start, bytes 1-2 the big-endian length 0x0013 (19, the
        /// whole frame), byte 3 command 0x12, bytes 4-9 the MAC, bytes 10-15 a fixed payload, bytes
        /// 16-17 the CRC, byte 18 the 0x21 trailer.
        /// </summary>
        private void bt_reg_intvec_read_Click(object sender, EventArgs e)
        {
            byte[] reg_rlcic_clock = new byte[19];

            reg_rlcic_clock[0] = 0x7E;
            reg_rlcic_clock[1] = 0x00;							//LEN
            reg_rlcic_clock[2] = 0x13;							//LEN	
            reg_rlcic_clock[3] = 0x12;

            reg_rlcic_clock[4] = DeviceMac[0];
            reg_rlcic_clock[5] = DeviceMac[1];
            reg_rlcic_clock[6] = DeviceMac[2];
            reg_rlcic_clock[7] = DeviceMac[3];
            reg_rlcic_clock[8] = DeviceMac[4];
            reg_rlcic_clock[9] = DeviceMac[5];

            reg_rlcic_clock[10] = 0x01;
            reg_rlcic_clock[11] = 0x05;
            reg_rlcic_clock[12] = 0x00;
            reg_rlcic_clock[13] = 0x00;
            reg_rlcic_clock[14] = 0x1f;
            reg_rlcic_clock[15] = 0x02;

            reg_rlcic_clock[18] = 0x21;

            UInt32 crc = CRC.CRC_cheak(reg_rlcic_clock, (15), 1);
            reg_rlcic_clock[17] = Convert.ToByte(crc / 256);
            // The CRC is stored low byte first, e.g. 0x1234 gives byte 16 = 0x34 and byte 17 =
            // 0x12, the same order the Set frame uses.
            reg_rlcic_clock[16] = Convert.ToByte(crc % 256);

            devce1.SendData(reg_rlcic_clock);
            // Cleared here because data_handle appends rows rather than replacing them, so the
            // reply would otherwise be added after the old rows.
            dataGridView_NODE_485.Rows.Clear();
        }

        private void bt_reg_intvec_set_Click(object sender, EventArgs e)
        {
            try
            {
                // Write cursor into the 256-byte buffer; after the fixed fields it stands at 34,
                // and each grid row adds five bytes.
                byte i = 0x00;
                byte[] reg_para_set = new byte[256];

                reg_para_set[i++] = 0x7E;
                reg_para_set[i++] = 0x00;							//LEN
                reg_para_set[i++] = 0x12;							//LEN
                reg_para_set[i++] = 0x13;

                reg_para_set[i++] = DeviceMac[0];
                reg_para_set[i++] = DeviceMac[1];
                reg_para_set[i++] = DeviceMac[2];
                reg_para_set[i++] = DeviceMac[3];
                reg_para_set[i++] = DeviceMac[4];
                reg_para_set[i++] = DeviceMac[5];

                reg_para_set[i++] = 0x01;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x05;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x1F;
                reg_para_set[i++] = 0x02;
                reg_para_set[i++] = 0x05;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x1D;
                // Only the low byte is sent, so 300 becomes 44; non-numeric text makes
                // Convert.ToInt32 throw, which the catch reports.
                reg_para_set[i++] = (byte)(System.Convert.ToInt32(tb_outtime.Text) % 256);
                reg_para_set[i++] = 0x06;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x1E;
                // The read period goes out big-endian in two bytes, e.g. 1000 gives 0x03 then
                // 0xE8.
                reg_para_set[i++] = (byte)(System.Convert.ToInt32(tb_readtime.Text) / 256);
                reg_para_set[i++] = (byte)(System.Convert.ToInt32(tb_readtime.Text) % 256);

                reg_para_set[i++] = 0x05;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x00;
                reg_para_set[i++] = 0x06;
                // Node count at byte 33, the offset data_handle reads it back from.
                reg_para_set[i++] = (byte)(dataGridView_NODE_485.Rows.Count); //参数个数

                for (int tmp = 0; tmp < dataGridView_NODE_485.Rows.Count; tmp++)
                {
                    reg_para_set[i++] = 0x05;
                    // Each row becomes 0x05, index, 0x00, 0x05, address; both cells are parsed as
                    // decimal bytes, so an empty cell or a value above 255 throws and ends up in
                    // the catch.
                    reg_para_set[i++] = System.Convert.ToByte(dataGridView_NODE_485.Rows[tmp].Cells[0].Value.ToString(), 10);
                    reg_para_set[i++] = 0x00;
                    reg_para_set[i++] = 0x05;
                    reg_para_set[i++] = System.Convert.ToByte(dataGridView_NODE_485.Rows[tmp].Cells[1].Value.ToString(), 10);
                }

                // Replaces the placeholder length with the full frame size including CRC and
                // trailer: two rows give i = 44, length 47 and byte 12 = 33.
                reg_para_set[2] = (byte)(i + 3);
                reg_para_set[11] = 0x00;
                reg_para_set[12] = (byte)(reg_para_set[2] - 14);

                // CRC is taken before the CRC and trailer bytes are written, with i - 1 as the end
                // argument.
                UInt32 crc = CRC.CRC_cheak(reg_para_set, (i - 1), 1);

                reg_para_set[i++] = Convert.ToByte(crc % 256);
                reg_para_set[i++] = Convert.ToByte(crc / 256);

                reg_para_set[i] = 0x21;

                // Copies into an array of exact length so only the frame, not the unused rest of
                // the 256-byte buffer, is sent.
                byte[] reg_para_set1 = new byte[i + 1];

                for (int tmp = 0; tmp < (i + 1); tmp++)
                {
                    reg_para_set1[tmp] = reg_para_set[tmp];
                }

                devce1.SendData(reg_para_set1);
            }
            catch (Exception)
            {
                MessageBox.Show("输入参数出错");
            }
        }
             
        private void bt_Add_RegNode_Click(object sender, EventArgs e)
        {
            // A count of 34 or fewer still lets one more row in, which caps the list at 35 rows.
            if (dataGridView_NODE_485.Rows.Count <= 34)
            {
                DataGridViewRow newLine = new DataGridViewRow();
                newLine.CreateCells(dataGridView_NODE_485);
                // The new index is the current row count and the address is one more, so an empty
                // grid gets index "0" and address "1".
                newLine.Cells[0].Value = dataGridView_NODE_485.Rows.Count.ToString();
                newLine.Cells[1].Value = (dataGridView_NODE_485.Rows.Count + 1).ToString();
                dataGridView_NODE_485.Rows.Add(newLine);
            }
            else
            {
                MessageBox.Show("最多只能设置35组映射");
            }


        }

        private void bt_move_RegNode_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow odRow in dataGridView_NODE_485.SelectedRows)
            {
                // Skips the template row that DataGridView keeps for user entry.
                if (!odRow.IsNewRow)
                {
                    dataGridView_NODE_485.Rows.Remove(odRow);  //移除选中行
                }
            }
        }

        /// <summary>
        /// Dispatches a reply by data_type. If frm was never set, the 0x8C branch throws
        /// NullReferenceException, and the catch shows the same message.
        /// </summary>
        public void data_handle(byte[] datt, bool set_succ_flag, byte data_type)
        {
            try
            {
                switch (data_type)
                {

                    case 0x8c:
                        i = new MyDelegate(frm.data_handle);
                        i.Invoke(datt, false);  //外部调用
                        break;
                    case 0x92://节点配置
                        {
                            // Bytes 15-16 match the 0x00, 0x1F the Set frame writes there, so the
                            // reply is parsed with the Set frame's offsets.
                            if ((datt[15] == 0x00) && (datt[16] == 0x1f))
                            {
                                tb_outtime.Text = (datt[22]).ToString();
                                tb_readtime.Text = ((datt[27] * 256) + datt[28]).ToString();

                                int Rowscount = 0;
                                // Node count at byte 33; each node occupies five bytes from offset
                                // 34, with the index at +1 and the address at +4.
                                int num = datt[33];
                                int tm = 34;
                                for (int sum1 = 0; sum1 < num; sum1++)
                                {
                                    Rowscount = dataGridView_NODE_485.Rows.Add();
                                    dataGridView_NODE_485.Rows[Rowscount].Cells[0].Value = datt[tm + 1].ToString();
                                    dataGridView_NODE_485.Rows[Rowscount].Cells[1].Value = datt[tm + 4].ToString("D");
                                    // Label for the link column; clicking it opens the mapping
                                    // window in dataGridView_NODE_485_CellContentClick.
                                    dataGridView_NODE_485.Rows[Rowscount].Cells[2].Value = "       配置       ";
                                    tm = tm + 5;
                                } 
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("输入参数出错");
            }
        }

        private void dataGridView_NODE_485_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            int col_num = e.ColumnIndex;

            // Only the link column reacts, and RowIndex -1 (the header) is skipped.
            if (col_num == 2)
            {
                if (e.RowIndex >= 0)
                {
                    // Marks the row whose mapping window was opened. frm is replaced on each
                    // click, so 0x8C replies go to the latest window.
                    dataGridView_NODE_485.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                    frm = new reg_yinse485(DeviceMac, Convert.ToByte(dataGridView_NODE_485.Rows[e.RowIndex].Cells[0].Value.ToString(), 10));
                    frm.Show();
                }
            }
        }

    }
}
