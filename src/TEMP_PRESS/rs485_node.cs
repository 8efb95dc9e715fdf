/*
 * Configures a serial temperature node through the Lib.serial control. Read sends a fixed
 * function-3 request, and write sends a function-16 request that stores the chosen address in
 * register 0; both use the Modbus RTU layout with the CRC low byte first. Received bytes arrive
 * off the UI thread, are marshalled through Invoke, and are sorted by length: 8 bytes is a write
 * acknowledgement and 9 bytes is a data reply.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace UDP_Server.TEMP_PRESS
{
    public class rs485_node : Form
    {
        private Lib.serial serial1;
        private Label label16;
        private ComboBox cb_addr;
        private Button button1;
        private Button button2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Label label_temp;
        private System.ComponentModel.IContainer components = null;

        private delegate void myDelegate(byte[] receiveData);
        public rs485_node()
        {
            InitializeComponent();
        }
        //异步获取串口传入数据的方式
        private void serial1_DataReceived(object sender, Byte[] data)
        {
            // Invoke needs a window handle, so data arriving before the handle exists is dropped.
            if (this.IsHandleCreated)
            {
                myDelegate de = new myDelegate(Candle_data);
                // Runs Candle_data on the UI thread and blocks the receiving thread until it
                // returns, including while a message box is open.
                this.Invoke(de, new object[] { data });
            }
        }
        private void Candle_data(Byte[] data)
        {
            uint Output_sta;
            // Replies of any other length, or with a CRC mismatch, are silently ignored.
            if (data.Length == 8)  //操作应答
            {
                Output_sta = Lib.CRC.CRC_cheak(data, 6, 0);

                if ((data[6] == Convert.ToByte(Output_sta % 256))
                     && (data[7] == Convert.ToByte(Output_sta / 256)))
                {
                    MessageBox.Show("设置成功");
                }

            }
            else if (data.Length == 9) //数据应答
            {
                Output_sta = Lib.CRC.CRC_cheak(data, 7, 0);
                byte temp1 = Convert.ToByte(Output_sta % 256);
                byte temp2 = Convert.ToByte(Output_sta / 256);

                if ((data[7] == temp1)
                     && (data[8] == temp2))
                {
                    // Bytes 5 and 6 are read as an unsigned big-endian count of tenths of a
                    // degree: 0x00, 0xFB gives 251, shown as 25.1℃.
                    cb_addr.Text = data[4].ToString();
                    double temp = (data[5] * 256 + data[6])/10.0;
                    label_temp.Text = temp.ToString() + "℃";
                    MessageBox.Show("读取成功");
                }

            }
            
        }

        //SetPara
        private void bt_TRH_Set_Para_Click(object sender, EventArgs e)
        {
            if (cb_addr.Text != "")
            {
                byte[] AA = new byte[11];

                AA[0] = 0;
                AA[1] = 16;
                AA[2] = 0;
                AA[3] = 0;
                AA[4] = 0;
                AA[5] = 1;
                AA[6] = 2;
                AA[7] = 0;
                // Non-numeric text throws here, and the value wraps to one byte: 300 becomes 44.
                AA[8] = (byte)(Convert.ToInt32(cb_addr.Text)%256);   //地址可设置

                uint Output_sta;
                Output_sta = Lib.CRC.CRC_cheak(AA, 9, 0);
                AA[9] = Convert.ToByte(Output_sta % 256);
                AA[10] = Convert.ToByte(Output_sta / 256);

                serial1.SendData(AA);
                
            }
            else
            {
                MessageBox.Show("设备地址不能为空");
            }


        }
        //ReadPara
        private void bt_TRH_Read_Para_Click(object sender, EventArgs e)
        {
            // The last two bytes are fixed CRC constants, so any change to bytes 0 to 5 needs them
            // recomputed with CRC_cheak.
            byte[] AA = new byte[8];
            AA[0] = 0;
            AA[1] = 3;
            AA[2] = 0;
            AA[3] = 0x00;
            AA[4] = 0x00;
            AA[5] = 0x02;
            AA[6] = 197;
            AA[7] = 218;

            serial1.SendData(AA);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.serial1 = new Lib.serial();
            this.label16 = new Label();
            this.cb_addr = new ComboBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.label_temp = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // serial1
            // 
            this.serial1.Location = new Point(11, 20);
            this.serial1.Name = "serial1";
            this.serial1.Size = new Size(141, 93);
            this.serial1.TabIndex = 35;
            this.serial1.DataReceived += new Lib.Even.DataReceivedHandler(this.serial1_DataReceived);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(23, 41);
            this.label16.Name = "label16";
            this.label16.Size = new Size(53, 12);
            this.label16.TabIndex = 36;
            this.label16.Text = "设备地址";
            // 
            // cb_addr
            // 
            this.cb_addr.FormattingEnabled = true;
            this.cb_addr.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.cb_addr.Location = new Point(82, 38);
            this.cb_addr.Name = "cb_addr";
            this.cb_addr.Size = new Size(57, 20);
            this.cb_addr.TabIndex = 37;
            // 
            // button1
            // 
            this.button1.Location = new Point(4, 81);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 38;
            this.button1.Text = "读取";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.bt_TRH_Read_Para_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(94, 81);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 39;
            this.button2.Text = "写入";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.bt_TRH_Set_Para_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.serial1);
            this.groupBox1.Location = new Point(1, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(177, 127);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "串口配置";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_temp);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cb_addr);
            this.groupBox2.Controls.Add(this.button2);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Location = new Point(184, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(169, 127);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "设备参数";
            // 
            // label_temp
            // 
            this.label_temp.AutoSize = true;
            this.label_temp.Location = new Point(92, 23);
            this.label_temp.Name = "label_temp";
            this.label_temp.Size = new Size(0, 12);
            this.label_temp.TabIndex = 41;
            // 
            // rs485_node
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(365, 147);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "rs485_node";
            this.Text = "节点配置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
