/*
 * Runs the main window: the sensor buttons open serial configuration windows directly, and the
 * gateway buttons first turn the MAC text box into six bytes and then open a gateway window bound
 * to them. On load it starts the shared UDP endpoint and subscribes to its receive event. Each
 * datagram is cut to the length in its bytes 1-2 and marshalled onto the UI thread. It is then
 * routed by function code, channel byte and MAC to every open gateway window that matches.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using UDP_Server.TALRITEC_GW;
using UDP_Server.TEMP_PRESS;
using UDP_Server.temp_RH;
using UDP_Server.units;

namespace UDP_Server
{
    /// <summary>
    /// 主窗口：打开传感器和网关的配置窗口，接收网关的UDP应答并交给对应的网关窗口
    /// </summary>
    public class Form1 : Form
    {
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button bt_press_temp;
        private Button bt_rs485_node;
        private Button bt_temp_rh;
        private Label label1;
        private TextBox tb_mac;
        private Button bt_gw_485;
        private Button bt_gw_rf_hx;
        private Button bt_gw_rf_modbus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// One endpoint serves the window's whole life; every gateway reply arrives through its
        /// DataReceived event.
        /// </summary>
        private Class_UDP devce1 = new Class_UDP();
        private delegate void myDelegate(byte[] receiveData);

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                devce1.Initialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            // The handler is attached even when Initialize throws; the exception only produces a
            // message box.
            devce1.DataReceived += new Lib.Even.DataReceivedHandler(devce1_DataReceived);
        }

        //UDP接收，在线程池线程上执行，data为收到的字节
        private void devce1_DataReceived(object sender, byte[] data)
        {
            // 按第1、2字节的帧长度截取
            byte[] frame = new byte[data[1] * 256 + data[2]];
            // Example: bytes 1-2 of 0x00,0x27 give a 39-byte frame, and any bytes after it in the
            // datagram are dropped.
            Array.Copy(data, frame, frame.Length);
            // Invoke needs a window handle; it also waits for Candle_data to finish, so frames are
            // handled one at a time and in arrival order.
            if (this.IsHandleCreated)
            {
                this.Invoke(new myDelegate(Candle_data), new object[] { frame });
            }
        }

        private void Candle_data(byte[] data)
        {
            byte code = data[3];
            // Any other function code is dropped before the channel byte at offset 17 is read.
            if (code != 0x92 && code != 0x8C && code != 0x88) return;

            byte[] datt = data;
            byte channel = data[17];
            // For 0x8C the channel sits one byte later, at 18, and the window receives the frame
            // from byte 13 on, not the whole frame.
            if (code == 0x8C)
            {
                // 寄存器映射应答从第13字节（节点号）开始交给寄存器配置窗口
                datt = new byte[data.Length - 13];
                Array.Copy(data, 13, datt, 0, datt.Length);
                channel = data[18];
            }

            // Copying the open-form list first keeps the loop working if a handler opens or closes
            // a window while it runs.
            Form[] forms = new Form[Application.OpenForms.Count];
            ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            foreach (Form f in forms)
            {
                // Channel 2 goes to the RS485 window and channel 1 to the RF Modbus window; 0x88
                // reaches the HX window whatever its channel. Every matching window gets the
                // frame, so two windows for the same gateway both update.
                if (f is GW_NODE_485 && code != 0x88 && channel == 2 && SameMac(((GW_NODE_485)f).DeviceMac, data))
                    ((GW_NODE_485)f).data_handle(datt, false, code);
                else if (f is GW_NODE_RF_MODBUS && code != 0x88 && channel == 1 && SameMac(((GW_NODE_RF_MODBUS)f).DeviceMac, data))
                    ((GW_NODE_RF_MODBUS)f).data_handle(datt, false, code);
                else if (f is GW_NODE_RF_HX && code == 0x88 && SameMac(((GW_NODE_RF_HX)f).DeviceMac, data))
                    ((GW_NODE_RF_HX)f).data_handle(datt, false, code);
            }
        }

        //帧的第4~9字节是网关MAC
        private bool SameMac(byte[] mac, byte[] data)
        {
            // The mac array must hold at least six bytes; it is compared with frame offsets 4
            // through 9.
            for (int i = 0; i < 6; i++)
            {
                if (mac[i] != data[4 + i]) return false;
            }
            return true;
        }

        //网关MAC：12位16进制数
        private byte[] GetMac()
        {
            // Example: "0A0B0C0D0E12" becomes {0x0A,0x0B,0x0C,0x0D,0x0E,0x12}. Eleven digits or a
            // colon fails the match, and the null return makes callers open nothing.
            if (!Regex.IsMatch(tb_mac.Text, "^[0-9A-Fa-f]{12}$"))
            {
                MessageBox.Show("输入参数出错");
                return null;
            }
            byte[] mac = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                mac[i] = Convert.ToByte(tb_mac.Text.Substring(i * 2, 2), 16);
            }
            return mac;
        }

        private void bt_press_temp_Click(object sender, EventArgs e)
        {
            new PRESS_TEMP().Show();
        }

        private void bt_rs485_node_Click(object sender, EventArgs e)
        {
            new rs485_node().Show();
        }

        private void bt_temp_rh_Click(object sender, EventArgs e)
        {
            new 无线温度采集器().Show();
        }

        private void bt_gw_485_Click(object sender, EventArgs e)
        {
            byte[] mac = GetMac();
            if (mac != null) new GW_NODE_485(mac, 0).Show();
        }

        private void bt_gw_rf_hx_Click(object sender, EventArgs e)
        {
            byte[] mac = GetMac();
            if (mac != null) new GW_NODE_RF_HX(mac, 0).Show();
        }

        private void bt_gw_rf_modbus_Click(object sender, EventArgs e)
        {
            byte[] mac = GetMac();
            if (mac != null) new GW_NODE_RF_MODBUS(mac, 0).Show();
        }

        /// <summary>
        /// Releases the designer container, if one was created, before the base form disposes its
        /// controls.
        /// </summary>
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
            this.groupBox1 = new GroupBox();
            this.groupBox2 = new GroupBox();
            this.bt_press_temp = new Button();
            this.bt_rs485_node = new Button();
            this.bt_temp_rh = new Button();
            this.label1 = new Label();
            this.tb_mac = new TextBox();
            this.bt_gw_485 = new Button();
            this.bt_gw_rf_hx = new Button();
            this.bt_gw_rf_modbus = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_press_temp);
            this.groupBox1.Controls.Add(this.bt_rs485_node);
            this.groupBox1.Controls.Add(this.bt_temp_rh);
            this.groupBox1.Location = new Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(220, 120);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "传感器配置（串口）";
            // 
            // bt_press_temp
            // 
            this.bt_press_temp.Location = new Point(10, 20);
            this.bt_press_temp.Name = "bt_press_temp";
            this.bt_press_temp.Size = new Size(200, 25);
            this.bt_press_temp.TabIndex = 0;
            this.bt_press_temp.Text = "无线压力变送器-GPRS/NB-IoT";
            this.bt_press_temp.UseVisualStyleBackColor = true;
            this.bt_press_temp.Click += new EventHandler(this.bt_press_temp_Click);
            // 
            // bt_rs485_node
            // 
            this.bt_rs485_node.Location = new Point(10, 52);
            this.bt_rs485_node.Name = "bt_rs485_node";
            this.bt_rs485_node.Size = new Size(200, 25);
            this.bt_rs485_node.TabIndex = 1;
            this.bt_rs485_node.Text = "节点配置";
            this.bt_rs485_node.UseVisualStyleBackColor = true;
            this.bt_rs485_node.Click += new EventHandler(this.bt_rs485_node_Click);
            // 
            // bt_temp_rh
            // 
            this.bt_temp_rh.Location = new Point(10, 84);
            this.bt_temp_rh.Name = "bt_temp_rh";
            this.bt_temp_rh.Size = new Size(200, 25);
            this.bt_temp_rh.TabIndex = 2;
            this.bt_temp_rh.Text = "temp_rh";
            this.bt_temp_rh.UseVisualStyleBackColor = true;
            this.bt_temp_rh.Click += new EventHandler(this.bt_temp_rh_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.tb_mac);
            this.groupBox2.Controls.Add(this.bt_gw_485);
            this.groupBox2.Controls.Add(this.bt_gw_rf_hx);
            this.groupBox2.Controls.Add(this.bt_gw_rf_modbus);
            this.groupBox2.Location = new Point(232, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(220, 152);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "网关配置（UDP）";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 24);
            this.label1.Name = "label1";
            this.label1.Size = new Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "网关MAC";
            // 
            // tb_mac
            // 
            this.tb_mac.Location = new Point(70, 20);
            this.tb_mac.MaxLength = 12;
            this.tb_mac.Name = "tb_mac";
            this.tb_mac.Size = new Size(140, 21);
            this.tb_mac.TabIndex = 1;
            // 
            // bt_gw_485
            // 
            this.bt_gw_485.Location = new Point(10, 52);
            this.bt_gw_485.Name = "bt_gw_485";
            this.bt_gw_485.Size = new Size(200, 25);
            this.bt_gw_485.TabIndex = 2;
            this.bt_gw_485.Text = "RS485通道节点配置";
            this.bt_gw_485.UseVisualStyleBackColor = true;
            this.bt_gw_485.Click += new EventHandler(this.bt_gw_485_Click);
            // 
            // bt_gw_rf_hx
            // 
            this.bt_gw_rf_hx.Location = new Point(10, 84);
            this.bt_gw_rf_hx.Name = "bt_gw_rf_hx";
            this.bt_gw_rf_hx.Size = new Size(200, 25);
            this.bt_gw_rf_hx.TabIndex = 3;
            this.bt_gw_rf_hx.Text = "RF通道节点配置_HX协议";
            this.bt_gw_rf_hx.UseVisualStyleBackColor = true;
            this.bt_gw_rf_hx.Click += new EventHandler(this.bt_gw_rf_hx_Click);
            // 
            // bt_gw_rf_modbus
            // 
            this.bt_gw_rf_modbus.Location = new Point(10, 116);
            this.bt_gw_rf_modbus.Name = "bt_gw_rf_modbus";
            this.bt_gw_rf_modbus.Size = new Size(200, 25);
            this.bt_gw_rf_modbus.TabIndex = 4;
            this.bt_gw_rf_modbus.Text = "RF通道节点配置_MODBUS协议";
            this.bt_gw_rf_modbus.UseVisualStyleBackColor = true;
            this.bt_gw_rf_modbus.Click += new EventHandler(this.bt_gw_rf_modbus_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(460, 166);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Name = "Form1";
            this.Text = "UDP_Server";
            this.Load += new EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
