namespace UDP_Server.temp_RH
{
    partial class 无线温度采集器
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.serial1 = new global::UDP_Server.Lib.serial();
            this.label23 = new global::System.Windows.Forms.Label();
            this.bt_TRH_reboot = new global::System.Windows.Forms.Button();
            this.bt_TRH_Set_Para = new global::System.Windows.Forms.Button();
            this.bt_TRH_Read_Para = new global::System.Windows.Forms.Button();
            this.groupBox3 = new global::System.Windows.Forms.GroupBox();
            this.label26 = new global::System.Windows.Forms.Label();
            this.tb_TRH_collect_time = new global::System.Windows.Forms.TextBox();
            this.tb_hal_version = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.label8 = new global::System.Windows.Forms.Label();
            this.tb_TRH_sleeptime = new global::System.Windows.Forms.TextBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.tb_rf_mode = new global::System.Windows.Forms.TextBox();
            this.label22 = new global::System.Windows.Forms.Label();
            this.tb_TRH_dev_addr = new global::System.Windows.Forms.TextBox();
            this.label16 = new global::System.Windows.Forms.Label();
            this.tb_TRH_code_version = new global::System.Windows.Forms.TextBox();
            this.label15 = new global::System.Windows.Forms.Label();
            this.cb_TRH_work_mode = new global::System.Windows.Forms.ComboBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.groupBox_gprs = new global::System.Windows.Forms.GroupBox();
            this.cb_TRH_domain_name = new global::System.Windows.Forms.CheckBox();
            this.tb_TRH_reg_pack = new global::System.Windows.Forms.TextBox();
            this.label19 = new global::System.Windows.Forms.Label();
            this.label11 = new global::System.Windows.Forms.Label();
            this.tb_TRH_apn = new global::System.Windows.Forms.TextBox();
            this.label18 = new global::System.Windows.Forms.Label();
            this.cb_TRH_comtype = new global::System.Windows.Forms.ComboBox();
            this.tb_TRH_ip = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.tb_TRH_com = new global::System.Windows.Forms.TextBox();
            this.label12 = new global::System.Windows.Forms.Label();
            this.label13 = new global::System.Windows.Forms.Label();
            this.tb_TRH_password = new global::System.Windows.Forms.TextBox();
            this.label14 = new global::System.Windows.Forms.Label();
            this.tb_TRH_user = new global::System.Windows.Forms.TextBox();
            this.groupBox_rf = new global::System.Windows.Forms.GroupBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.tb_TRH_rf_chanel = new global::System.Windows.Forms.TextBox();
            this.groupBox1 = new global::System.Windows.Forms.GroupBox();
            this.tb_dev_id = new global::System.Windows.Forms.TextBox();
            this.label21 = new global::System.Windows.Forms.Label();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tb_mqtt_password = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tb_mqtt_user = new global::System.Windows.Forms.TextBox();
            this.groupBox5 = new global::System.Windows.Forms.GroupBox();
            this.alarm_upper_ch2 = new global::System.Windows.Forms.TextBox();
            this.label10 = new global::System.Windows.Forms.Label();
            this.label24 = new global::System.Windows.Forms.Label();
            this.alarm_down_ch2 = new global::System.Windows.Forms.TextBox();
            this.checkBox_alarm_enable2 = new global::System.Windows.Forms.CheckBox();
            this.alarm_upper_ch1 = new global::System.Windows.Forms.TextBox();
            this.label17 = new global::System.Windows.Forms.Label();
            this.label20 = new global::System.Windows.Forms.Label();
            this.alarm_down_ch1 = new global::System.Windows.Forms.TextBox();
            this.groupBox2 = new global::System.Windows.Forms.GroupBox();
            this.cb_ntp_ipadress = new global::System.Windows.Forms.ComboBox();
            this.label25 = new global::System.Windows.Forms.Label();
            this.label27 = new global::System.Windows.Forms.Label();
            this.groupBox4 = new global::System.Windows.Forms.GroupBox();
            this.button1 = new global::System.Windows.Forms.Button();
            this.label29 = new global::System.Windows.Forms.Label();
            this.label28 = new global::System.Windows.Forms.Label();
            this.cb_gas_baud = new global::System.Windows.Forms.ComboBox();
            this.label30 = new global::System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.groupBox_gprs.SuspendLayout();
            this.groupBox_rf.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // serial1
            // 
            this.serial1.Location = new global::System.Drawing.Point(669, 12);
            this.serial1.Name = "serial1";
            this.serial1.Size = new global::System.Drawing.Size(141, 93);
            this.serial1.TabIndex = 45;
            this.serial1.DataReceived += new global::UDP_Server.Lib.Even.DataReceivedHandler(this.serial1_DataReceived);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new global::System.Drawing.Font("楷体", 26.25F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new global::System.Drawing.Point(211, 36);
            this.label23.Name = "label23";
            this.label23.Size = new global::System.Drawing.Size(348, 35);
            this.label23.TabIndex = 35;
            this.label23.Text = "无线温湿度参数配置";
            // 
            // bt_TRH_reboot
            // 
            this.bt_TRH_reboot.Font = new global::System.Drawing.Font("新宋体", 24F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_TRH_reboot.Location = new global::System.Drawing.Point(474, 545);
            this.bt_TRH_reboot.Name = "bt_TRH_reboot";
            this.bt_TRH_reboot.Size = new global::System.Drawing.Size(220, 49);
            this.bt_TRH_reboot.TabIndex = 43;
            this.bt_TRH_reboot.Text = "重启";
            this.bt_TRH_reboot.UseVisualStyleBackColor = true;
            this.bt_TRH_reboot.Click += new global::System.EventHandler(this.bt_TRH_reboot_Click);
            // 
            // bt_TRH_Set_Para
            // 
            this.bt_TRH_Set_Para.Font = new global::System.Drawing.Font("新宋体", 24F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic))), global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_TRH_Set_Para.Location = new global::System.Drawing.Point(247, 545);
            this.bt_TRH_Set_Para.Name = "bt_TRH_Set_Para";
            this.bt_TRH_Set_Para.Size = new global::System.Drawing.Size(215, 49);
            this.bt_TRH_Set_Para.TabIndex = 42;
            this.bt_TRH_Set_Para.Text = "写入";
            this.bt_TRH_Set_Para.UseVisualStyleBackColor = true;
            this.bt_TRH_Set_Para.Click += new global::System.EventHandler(this.bt_TRH_Set_Para_Click);
            // 
            // bt_TRH_Read_Para
            // 
            this.bt_TRH_Read_Para.Font = new global::System.Drawing.Font("新宋体", 24F, ((global::System.Drawing.FontStyle)((global::System.Drawing.FontStyle.Bold | global::System.Drawing.FontStyle.Italic))));
            this.bt_TRH_Read_Para.Location = new global::System.Drawing.Point(5, 545);
            this.bt_TRH_Read_Para.Name = "bt_TRH_Read_Para";
            this.bt_TRH_Read_Para.Size = new global::System.Drawing.Size(229, 49);
            this.bt_TRH_Read_Para.TabIndex = 41;
            this.bt_TRH_Read_Para.Text = "读取";
            this.bt_TRH_Read_Para.UseVisualStyleBackColor = true;
            this.bt_TRH_Read_Para.Click += new global::System.EventHandler(this.bt_TRH_Read_Para_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = global::System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.cb_gas_baud);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.tb_TRH_collect_time);
            this.groupBox3.Controls.Add(this.tb_hal_version);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.tb_TRH_sleeptime);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.tb_rf_mode);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.tb_TRH_dev_addr);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.tb_TRH_code_version);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.cb_TRH_work_mode);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.ForeColor = global::System.Drawing.Color.Black;
            this.groupBox3.Location = new global::System.Drawing.Point(5, 117);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new global::System.Drawing.Size(391, 153);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设备信息";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new global::System.Drawing.Point(196, 122);
            this.label26.Name = "label26";
            this.label26.Size = new global::System.Drawing.Size(0, 16);
            this.label26.TabIndex = 26;
            // 
            // tb_TRH_collect_time
            // 
            this.tb_TRH_collect_time.Location = new global::System.Drawing.Point(274, 93);
            this.tb_TRH_collect_time.Name = "tb_TRH_collect_time";
            this.tb_TRH_collect_time.Size = new global::System.Drawing.Size(86, 21);
            this.tb_TRH_collect_time.TabIndex = 25;
            this.tb_TRH_collect_time.Text = "5";
            // 
            // tb_hal_version
            // 
            this.tb_hal_version.Location = new global::System.Drawing.Point(90, 93);
            this.tb_hal_version.Name = "tb_hal_version";
            this.tb_hal_version.Size = new global::System.Drawing.Size(86, 21);
            this.tb_hal_version.TabIndex = 23;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new global::System.Drawing.Point(196, 95);
            this.label4.Name = "label4";
            this.label4.Size = new global::System.Drawing.Size(72, 16);
            this.label4.TabIndex = 24;
            this.label4.Text = "采集周期";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new global::System.Drawing.Point(16, 95);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(72, 16);
            this.label8.TabIndex = 22;
            this.label8.Text = "硬件版本";
            // 
            // tb_TRH_sleeptime
            // 
            this.tb_TRH_sleeptime.Location = new global::System.Drawing.Point(274, 62);
            this.tb_TRH_sleeptime.Name = "tb_TRH_sleeptime";
            this.tb_TRH_sleeptime.Size = new global::System.Drawing.Size(86, 21);
            this.tb_TRH_sleeptime.TabIndex = 22;
            this.tb_TRH_sleeptime.Text = "15";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new global::System.Drawing.Point(196, 64);
            this.label7.Name = "label7";
            this.label7.Size = new global::System.Drawing.Size(72, 16);
            this.label7.TabIndex = 23;
            this.label7.Text = "上传周期";
            // 
            // tb_rf_mode
            // 
            this.tb_rf_mode.Location = new global::System.Drawing.Point(274, 29);
            this.tb_rf_mode.Name = "tb_rf_mode";
            this.tb_rf_mode.Size = new global::System.Drawing.Size(86, 21);
            this.tb_rf_mode.TabIndex = 21;
            this.tb_rf_mode.Text = "RF";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new global::System.Drawing.Point(196, 31);
            this.label22.Name = "label22";
            this.label22.Size = new global::System.Drawing.Size(72, 16);
            this.label22.TabIndex = 20;
            this.label22.Text = "传输方式";
            // 
            // tb_TRH_dev_addr
            // 
            this.tb_TRH_dev_addr.Location = new global::System.Drawing.Point(90, 31);
            this.tb_TRH_dev_addr.Name = "tb_TRH_dev_addr";
            this.tb_TRH_dev_addr.Size = new global::System.Drawing.Size(86, 21);
            this.tb_TRH_dev_addr.TabIndex = 15;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new global::System.Drawing.Point(15, 36);
            this.label16.Name = "label16";
            this.label16.Size = new global::System.Drawing.Size(72, 16);
            this.label16.TabIndex = 14;
            this.label16.Text = "设备地址";
            // 
            // tb_TRH_code_version
            // 
            this.tb_TRH_code_version.Location = new global::System.Drawing.Point(90, 62);
            this.tb_TRH_code_version.Name = "tb_TRH_code_version";
            this.tb_TRH_code_version.Size = new global::System.Drawing.Size(86, 21);
            this.tb_TRH_code_version.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new global::System.Drawing.Point(16, 66);
            this.label15.Name = "label15";
            this.label15.Size = new global::System.Drawing.Size(72, 16);
            this.label15.TabIndex = 11;
            this.label15.Text = "软件版本";
            // 
            // cb_TRH_work_mode
            // 
            this.cb_TRH_work_mode.FormattingEnabled = true;
            this.cb_TRH_work_mode.Items.AddRange(new global::System.Object[] {
            "定时上传",
            "Modbus"});
            this.cb_TRH_work_mode.Location = new global::System.Drawing.Point(90, 121);
            this.cb_TRH_work_mode.Name = "cb_TRH_work_mode";
            this.cb_TRH_work_mode.Size = new global::System.Drawing.Size(86, 20);
            this.cb_TRH_work_mode.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new global::System.Drawing.Point(16, 124);
            this.label6.Name = "label6";
            this.label6.Size = new global::System.Drawing.Size(72, 16);
            this.label6.TabIndex = 3;
            this.label6.Text = "工作模式";
            // 
            // groupBox_gprs
            // 
            this.groupBox_gprs.Controls.Add(this.cb_TRH_domain_name);
            this.groupBox_gprs.Controls.Add(this.tb_TRH_reg_pack);
            this.groupBox_gprs.Controls.Add(this.label19);
            this.groupBox_gprs.Controls.Add(this.label11);
            this.groupBox_gprs.Controls.Add(this.tb_TRH_apn);
            this.groupBox_gprs.Controls.Add(this.label18);
            this.groupBox_gprs.Controls.Add(this.cb_TRH_comtype);
            this.groupBox_gprs.Controls.Add(this.tb_TRH_ip);
            this.groupBox_gprs.Controls.Add(this.label9);
            this.groupBox_gprs.Controls.Add(this.tb_TRH_com);
            this.groupBox_gprs.Controls.Add(this.label12);
            this.groupBox_gprs.Controls.Add(this.label13);
            this.groupBox_gprs.Controls.Add(this.tb_TRH_password);
            this.groupBox_gprs.Controls.Add(this.label14);
            this.groupBox_gprs.Controls.Add(this.tb_TRH_user);
            this.groupBox_gprs.Location = new global::System.Drawing.Point(5, 276);
            this.groupBox_gprs.Name = "groupBox_gprs";
            this.groupBox_gprs.Size = new global::System.Drawing.Size(305, 250);
            this.groupBox_gprs.TabIndex = 36;
            this.groupBox_gprs.TabStop = false;
            this.groupBox_gprs.Text = "GPRS联网参数";
            // 
            // cb_TRH_domain_name
            // 
            this.cb_TRH_domain_name.AutoSize = true;
            this.cb_TRH_domain_name.Location = new global::System.Drawing.Point(256, 66);
            this.cb_TRH_domain_name.Name = "cb_TRH_domain_name";
            this.cb_TRH_domain_name.Size = new global::System.Drawing.Size(48, 16);
            this.cb_TRH_domain_name.TabIndex = 27;
            this.cb_TRH_domain_name.Text = "域名";
            this.cb_TRH_domain_name.UseVisualStyleBackColor = true;
            // 
            // tb_TRH_reg_pack
            // 
            this.tb_TRH_reg_pack.Location = new global::System.Drawing.Point(101, 123);
            this.tb_TRH_reg_pack.Multiline = true;
            this.tb_TRH_reg_pack.Name = "tb_TRH_reg_pack";
            this.tb_TRH_reg_pack.Size = new global::System.Drawing.Size(151, 21);
            this.tb_TRH_reg_pack.TabIndex = 20;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new global::System.Drawing.Point(16, 153);
            this.label19.Name = "label19";
            this.label19.Size = new global::System.Drawing.Size(80, 16);
            this.label19.TabIndex = 25;
            this.label19.Text = "APN接入点";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new global::System.Drawing.Point(28, 123);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(56, 16);
            this.label11.TabIndex = 10;
            this.label11.Text = "注册包";
            // 
            // tb_TRH_apn
            // 
            this.tb_TRH_apn.Location = new global::System.Drawing.Point(102, 150);
            this.tb_TRH_apn.Name = "tb_TRH_apn";
            this.tb_TRH_apn.Size = new global::System.Drawing.Size(105, 21);
            this.tb_TRH_apn.TabIndex = 24;
            this.tb_TRH_apn.Text = "CMNET";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new global::System.Drawing.Point(14, 32);
            this.label18.Name = "label18";
            this.label18.Size = new global::System.Drawing.Size(72, 16);
            this.label18.TabIndex = 22;
            this.label18.Text = "通信协议";
            // 
            // cb_TRH_comtype
            // 
            this.cb_TRH_comtype.FormattingEnabled = true;
            this.cb_TRH_comtype.Items.AddRange(new global::System.Object[] {
            "UDP",
            "TCP"});
            this.cb_TRH_comtype.Location = new global::System.Drawing.Point(101, 32);
            this.cb_TRH_comtype.Name = "cb_TRH_comtype";
            this.cb_TRH_comtype.Size = new global::System.Drawing.Size(149, 20);
            this.cb_TRH_comtype.TabIndex = 23;
            // 
            // tb_TRH_ip
            // 
            this.tb_TRH_ip.Location = new global::System.Drawing.Point(101, 63);
            this.tb_TRH_ip.Name = "tb_TRH_ip";
            this.tb_TRH_ip.Size = new global::System.Drawing.Size(149, 21);
            this.tb_TRH_ip.TabIndex = 20;
            this.tb_TRH_ip.Text = "192.168.0.168";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new global::System.Drawing.Point(14, 64);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(88, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "服务器地址";
            // 
            // tb_TRH_com
            // 
            this.tb_TRH_com.Location = new global::System.Drawing.Point(101, 93);
            this.tb_TRH_com.Name = "tb_TRH_com";
            this.tb_TRH_com.Size = new global::System.Drawing.Size(149, 21);
            this.tb_TRH_com.TabIndex = 11;
            this.tb_TRH_com.Text = "5000";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new global::System.Drawing.Point(29, 210);
            this.label12.Name = "label12";
            this.label12.Size = new global::System.Drawing.Size(40, 16);
            this.label12.TabIndex = 17;
            this.label12.Text = "密码";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new global::System.Drawing.Point(13, 94);
            this.label13.Name = "label13";
            this.label13.Size = new global::System.Drawing.Size(88, 16);
            this.label13.TabIndex = 13;
            this.label13.Text = "服务器端口";
            // 
            // tb_TRH_password
            // 
            this.tb_TRH_password.Location = new global::System.Drawing.Point(102, 207);
            this.tb_TRH_password.Name = "tb_TRH_password";
            this.tb_TRH_password.Size = new global::System.Drawing.Size(105, 21);
            this.tb_TRH_password.TabIndex = 16;
            this.tb_TRH_password.Text = "12345";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new global::System.Drawing.Point(23, 179);
            this.label14.Name = "label14";
            this.label14.Size = new global::System.Drawing.Size(56, 16);
            this.label14.TabIndex = 14;
            this.label14.Text = "用户名";
            // 
            // tb_TRH_user
            // 
            this.tb_TRH_user.Location = new global::System.Drawing.Point(101, 177);
            this.tb_TRH_user.Name = "tb_TRH_user";
            this.tb_TRH_user.Size = new global::System.Drawing.Size(105, 21);
            this.tb_TRH_user.TabIndex = 15;
            this.tb_TRH_user.Text = "admin";
            // 
            // groupBox_rf
            // 
            this.groupBox_rf.Controls.Add(this.label2);
            this.groupBox_rf.Controls.Add(this.label1);
            this.groupBox_rf.Controls.Add(this.tb_TRH_rf_chanel);
            this.groupBox_rf.Location = new global::System.Drawing.Point(608, 276);
            this.groupBox_rf.Name = "groupBox_rf";
            this.groupBox_rf.Size = new global::System.Drawing.Size(202, 84);
            this.groupBox_rf.TabIndex = 46;
            this.groupBox_rf.TabStop = false;
            this.groupBox_rf.Text = "RF参数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new global::System.Drawing.Point(89, 51);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(56, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "(1~15)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new global::System.Drawing.Point(29, 25);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(40, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "信道";
            // 
            // tb_TRH_rf_chanel
            // 
            this.tb_TRH_rf_chanel.Location = new global::System.Drawing.Point(75, 23);
            this.tb_TRH_rf_chanel.Name = "tb_TRH_rf_chanel";
            this.tb_TRH_rf_chanel.Size = new global::System.Drawing.Size(79, 21);
            this.tb_TRH_rf_chanel.TabIndex = 18;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tb_dev_id);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_mqtt_password);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_mqtt_user);
            this.groupBox1.Location = new global::System.Drawing.Point(315, 276);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new global::System.Drawing.Size(287, 250);
            this.groupBox1.TabIndex = 56;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "MQTT参数";
            // 
            // tb_dev_id
            // 
            this.tb_dev_id.Location = new global::System.Drawing.Point(129, 62);
            this.tb_dev_id.MaxLength = 6;
            this.tb_dev_id.Name = "tb_dev_id";
            this.tb_dev_id.Size = new global::System.Drawing.Size(118, 21);
            this.tb_dev_id.TabIndex = 27;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new global::System.Drawing.Point(36, 65);
            this.label21.Name = "label21";
            this.label21.Size = new global::System.Drawing.Size(56, 16);
            this.label21.TabIndex = 26;
            this.label21.Text = "设备ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new global::System.Drawing.Point(20, 174);
            this.label3.Name = "label3";
            this.label3.Size = new global::System.Drawing.Size(72, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "登录密码";
            // 
            // tb_mqtt_password
            // 
            this.tb_mqtt_password.Location = new global::System.Drawing.Point(128, 172);
            this.tb_mqtt_password.MaxLength = 20;
            this.tb_mqtt_password.Name = "tb_mqtt_password";
            this.tb_mqtt_password.Size = new global::System.Drawing.Size(116, 21);
            this.tb_mqtt_password.TabIndex = 20;
            this.tb_mqtt_password.Text = "12345";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new global::System.Drawing.Font("宋体", 12F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new global::System.Drawing.Point(20, 118);
            this.label5.Name = "label5";
            this.label5.Size = new global::System.Drawing.Size(88, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "登录用户名";
            // 
            // tb_mqtt_user
            // 
            this.tb_mqtt_user.Location = new global::System.Drawing.Point(127, 116);
            this.tb_mqtt_user.MaxLength = 20;
            this.tb_mqtt_user.Name = "tb_mqtt_user";
            this.tb_mqtt_user.Size = new global::System.Drawing.Size(117, 21);
            this.tb_mqtt_user.TabIndex = 19;
            this.tb_mqtt_user.Text = "admin";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = global::System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.alarm_upper_ch2);
            this.groupBox5.Controls.Add(this.label10);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.alarm_down_ch2);
            this.groupBox5.Controls.Add(this.checkBox_alarm_enable2);
            this.groupBox5.Controls.Add(this.alarm_upper_ch1);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.alarm_down_ch1);
            this.groupBox5.ForeColor = global::System.Drawing.Color.Black;
            this.groupBox5.Location = new global::System.Drawing.Point(398, 127);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new global::System.Drawing.Size(412, 143);
            this.groupBox5.TabIndex = 57;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "报警限值";
            // 
            // alarm_upper_ch2
            // 
            this.alarm_upper_ch2.Location = new global::System.Drawing.Point(258, 31);
            this.alarm_upper_ch2.Name = "alarm_upper_ch2";
            this.alarm_upper_ch2.Size = new global::System.Drawing.Size(107, 21);
            this.alarm_upper_ch2.TabIndex = 7;
            this.alarm_upper_ch2.Text = "1000";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(198, 88);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(53, 12);
            this.label10.TabIndex = 10;
            this.label10.Text = "湿度下限";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new global::System.Drawing.Point(198, 34);
            this.label24.Name = "label24";
            this.label24.Size = new global::System.Drawing.Size(53, 12);
            this.label24.TabIndex = 8;
            this.label24.Text = "湿度上限";
            // 
            // alarm_down_ch2
            // 
            this.alarm_down_ch2.Location = new global::System.Drawing.Point(258, 84);
            this.alarm_down_ch2.Name = "alarm_down_ch2";
            this.alarm_down_ch2.Size = new global::System.Drawing.Size(107, 21);
            this.alarm_down_ch2.TabIndex = 9;
            this.alarm_down_ch2.Text = "0";
            // 
            // checkBox_alarm_enable2
            // 
            this.checkBox_alarm_enable2.AutoSize = true;
            this.checkBox_alarm_enable2.Location = new global::System.Drawing.Point(161, 121);
            this.checkBox_alarm_enable2.Name = "checkBox_alarm_enable2";
            this.checkBox_alarm_enable2.Size = new global::System.Drawing.Size(72, 16);
            this.checkBox_alarm_enable2.TabIndex = 6;
            this.checkBox_alarm_enable2.Text = "告警使能";
            this.checkBox_alarm_enable2.UseVisualStyleBackColor = true;
            // 
            // alarm_upper_ch1
            // 
            this.alarm_upper_ch1.Location = new global::System.Drawing.Point(76, 31);
            this.alarm_upper_ch1.Name = "alarm_upper_ch1";
            this.alarm_upper_ch1.Size = new global::System.Drawing.Size(107, 21);
            this.alarm_upper_ch1.TabIndex = 2;
            this.alarm_upper_ch1.Text = "1000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new global::System.Drawing.Point(20, 88);
            this.label17.Name = "label17";
            this.label17.Size = new global::System.Drawing.Size(53, 12);
            this.label17.TabIndex = 5;
            this.label17.Text = "温度下限";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new global::System.Drawing.Point(20, 34);
            this.label20.Name = "label20";
            this.label20.Size = new global::System.Drawing.Size(53, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "温度上限";
            // 
            // alarm_down_ch1
            // 
            this.alarm_down_ch1.Location = new global::System.Drawing.Point(76, 83);
            this.alarm_down_ch1.Name = "alarm_down_ch1";
            this.alarm_down_ch1.Size = new global::System.Drawing.Size(107, 21);
            this.alarm_down_ch1.TabIndex = 4;
            this.alarm_down_ch1.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_ntp_ipadress);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Location = new global::System.Drawing.Point(608, 366);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new global::System.Drawing.Size(202, 86);
            this.groupBox2.TabIndex = 58;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "NTP配置";
            // 
            // cb_ntp_ipadress
            // 
            this.cb_ntp_ipadress.FormattingEnabled = true;
            this.cb_ntp_ipadress.Items.AddRange(new global::System.Object[] {
            "cn.ntp.org.cn"});
            this.cb_ntp_ipadress.Location = new global::System.Drawing.Point(16, 49);
            this.cb_ntp_ipadress.Name = "cb_ntp_ipadress";
            this.cb_ntp_ipadress.Size = new global::System.Drawing.Size(154, 20);
            this.cb_ntp_ipadress.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new global::System.Drawing.Point(42, 28);
            this.label25.Name = "label25";
            this.label25.Size = new global::System.Drawing.Size(83, 12);
            this.label25.TabIndex = 22;
            this.label25.Text = "NTP服务器地址";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new global::System.Drawing.Point(13, 67);
            this.label27.Name = "label27";
            this.label27.Size = new global::System.Drawing.Size(53, 12);
            this.label27.TabIndex = 59;
            this.label27.Text = "设备时间";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.label29);
            this.groupBox4.Controls.Add(this.label28);
            this.groupBox4.Location = new global::System.Drawing.Point(608, 453);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new global::System.Drawing.Size(192, 73);
            this.groupBox4.TabIndex = 60;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "设备实时时间";
            // 
            // button1
            // 
            this.button1.Location = new global::System.Drawing.Point(53, 44);
            this.button1.Name = "button1";
            this.button1.Size = new global::System.Drawing.Size(92, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "同步本地时间";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new global::System.Drawing.Point(61, 27);
            this.label29.Name = "label29";
            this.label29.Size = new global::System.Drawing.Size(119, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "2017/11/14 13:56:01";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new global::System.Drawing.Point(21, 27);
            this.label28.Name = "label28";
            this.label28.Size = new global::System.Drawing.Size(41, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "时间：";
            // 
            // cb_gas_baud
            // 
            this.cb_gas_baud.FormattingEnabled = true;
            this.cb_gas_baud.Items.AddRange(new global::System.Object[] {
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cb_gas_baud.Location = new global::System.Drawing.Point(274, 120);
            this.cb_gas_baud.Name = "cb_gas_baud";
            this.cb_gas_baud.Size = new global::System.Drawing.Size(86, 20);
            this.cb_gas_baud.TabIndex = 61;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new global::System.Drawing.Font("宋体", 12F);
            this.label30.Location = new global::System.Drawing.Point(202, 122);
            this.label30.Name = "label30";
            this.label30.Size = new global::System.Drawing.Size(56, 16);
            this.label30.TabIndex = 62;
            this.label30.Text = "波特率";
            // 
            // 无线温度采集器
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(822, 597);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_rf);
            this.Controls.Add(this.serial1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.bt_TRH_reboot);
            this.Controls.Add(this.bt_TRH_Set_Para);
            this.Controls.Add(this.bt_TRH_Read_Para);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_gprs);
            this.Name = "无线温度采集器";
            this.Text = "temp_rh";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox_gprs.ResumeLayout(false);
            this.groupBox_gprs.PerformLayout();
            this.groupBox_rf.ResumeLayout(false);
            this.groupBox_rf.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private UDP_Server.Lib.serial serial1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button bt_TRH_reboot;
        private System.Windows.Forms.Button bt_TRH_Set_Para;
        private System.Windows.Forms.Button bt_TRH_Read_Para;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tb_rf_mode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tb_TRH_dev_addr;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_TRH_code_version;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cb_TRH_work_mode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox_gprs;
        private System.Windows.Forms.CheckBox cb_TRH_domain_name;
        private System.Windows.Forms.TextBox tb_TRH_reg_pack;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tb_TRH_apn;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cb_TRH_comtype;
        private System.Windows.Forms.TextBox tb_TRH_ip;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_TRH_com;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_TRH_password;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_TRH_user;
        private System.Windows.Forms.GroupBox groupBox_rf;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_TRH_rf_chanel;
        private System.Windows.Forms.TextBox tb_TRH_collect_time;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_TRH_sleeptime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tb_dev_id;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_mqtt_password;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_mqtt_user;
        private System.Windows.Forms.TextBox tb_hal_version;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox alarm_upper_ch2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox alarm_down_ch2;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable2;
        private System.Windows.Forms.TextBox alarm_upper_ch1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox alarm_down_ch1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cb_ntp_ipadress;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cb_gas_baud;
        private System.Windows.Forms.Label label30;

    }
}
