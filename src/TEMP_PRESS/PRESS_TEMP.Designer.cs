namespace UDP_Server.TEMP_PRESS
{
    partial class PRESS_TEMP
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.groupBox_gprs = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tb_TP_user = new System.Windows.Forms.TextBox();
            this.tb_TP_apn = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tb_TP_password = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tb_TP_ip = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tb_TP_com = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tb_hal_version = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_rf_mode = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tB_TP_collect_time = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tb_gas_code_version = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cb_TP_work_mode = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_TP_sleeptime = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.tb_TP_range_upper2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tb_TP_range_lower2 = new System.Windows.Forms.TextBox();
            this.bt_TP_reboot = new System.Windows.Forms.Button();
            this.bt_TP_Set_Para = new System.Windows.Forms.Button();
            this.bt_TP_Read_Para = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox_alarm_enable2 = new System.Windows.Forms.CheckBox();
            this.tb_TP_alarm_upper2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tetb_TP_alarm_upper2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.bt_reset = new System.Windows.Forms.Button();
            this.groupBox_rf = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tb_dev_id = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_mqtt_password = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_mqtt_user = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_ntp_ipadress = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cb_rpoint = new System.Windows.Forms.ComboBox();
            this.cb_uint = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.serial1 = new UDP_Server.Lib.serial();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox_gprs.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox_rf.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_gprs
            // 
            this.groupBox_gprs.Controls.Add(this.groupBox7);
            this.groupBox_gprs.Controls.Add(this.tb_TP_ip);
            this.groupBox_gprs.Controls.Add(this.label9);
            this.groupBox_gprs.Controls.Add(this.tb_TP_com);
            this.groupBox_gprs.Controls.Add(this.label13);
            this.groupBox_gprs.Location = new System.Drawing.Point(12, 295);
            this.groupBox_gprs.Name = "groupBox_gprs";
            this.groupBox_gprs.Size = new System.Drawing.Size(310, 184);
            this.groupBox_gprs.TabIndex = 21;
            this.groupBox_gprs.TabStop = false;
            this.groupBox_gprs.Text = "GPRS联网参数";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label19);
            this.groupBox7.Controls.Add(this.tb_TP_user);
            this.groupBox7.Controls.Add(this.tb_TP_apn);
            this.groupBox7.Controls.Add(this.label14);
            this.groupBox7.Controls.Add(this.tb_TP_password);
            this.groupBox7.Controls.Add(this.label12);
            this.groupBox7.Location = new System.Drawing.Point(24, 79);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(220, 100);
            this.groupBox7.TabIndex = 26;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ANP专网需要配置";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(6, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 16);
            this.label19.TabIndex = 25;
            this.label19.Text = "APN接入点";
            // 
            // tb_TP_user
            // 
            this.tb_TP_user.Location = new System.Drawing.Point(94, 40);
            this.tb_TP_user.Name = "tb_TP_user";
            this.tb_TP_user.Size = new System.Drawing.Size(105, 21);
            this.tb_TP_user.TabIndex = 15;
            this.tb_TP_user.Text = "admin";
            // 
            // tb_TP_apn
            // 
            this.tb_TP_apn.Location = new System.Drawing.Point(94, 17);
            this.tb_TP_apn.Name = "tb_TP_apn";
            this.tb_TP_apn.Size = new System.Drawing.Size(105, 21);
            this.tb_TP_apn.TabIndex = 24;
            this.tb_TP_apn.Text = "CMNET";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(12, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 16);
            this.label14.TabIndex = 14;
            this.label14.Text = "用户名";
            // 
            // tb_TP_password
            // 
            this.tb_TP_password.Location = new System.Drawing.Point(94, 62);
            this.tb_TP_password.Name = "tb_TP_password";
            this.tb_TP_password.Size = new System.Drawing.Size(105, 21);
            this.tb_TP_password.TabIndex = 16;
            this.tb_TP_password.Text = "12345";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(19, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 16);
            this.label12.TabIndex = 17;
            this.label12.Text = "密码";
            // 
            // tb_TP_ip
            // 
            this.tb_TP_ip.Location = new System.Drawing.Point(126, 24);
            this.tb_TP_ip.Name = "tb_TP_ip";
            this.tb_TP_ip.Size = new System.Drawing.Size(149, 21);
            this.tb_TP_ip.TabIndex = 20;
            this.tb_TP_ip.Text = "192.168.0.168";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(32, 26);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(88, 16);
            this.label9.TabIndex = 10;
            this.label9.Text = "服务器地址";
            // 
            // tb_TP_com
            // 
            this.tb_TP_com.Location = new System.Drawing.Point(126, 53);
            this.tb_TP_com.Name = "tb_TP_com";
            this.tb_TP_com.Size = new System.Drawing.Size(41, 21);
            this.tb_TP_com.TabIndex = 11;
            this.tb_TP_com.Text = "5000";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(32, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(88, 16);
            this.label13.TabIndex = 13;
            this.label13.Text = "服务器端口";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.tb_hal_version);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.tb_rf_mode);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.tB_TP_collect_time);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.tb_gas_code_version);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.cb_TP_work_mode);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.tb_TP_sleeptime);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(12, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(345, 153);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设备信息";
            // 
            // tb_hal_version
            // 
            this.tb_hal_version.Location = new System.Drawing.Point(80, 75);
            this.tb_hal_version.Name = "tb_hal_version";
            this.tb_hal_version.ReadOnly = true;
            this.tb_hal_version.Size = new System.Drawing.Size(86, 21);
            this.tb_hal_version.TabIndex = 27;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("宋体", 9F);
            this.label26.Location = new System.Drawing.Point(6, 77);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 12);
            this.label26.TabIndex = 26;
            this.label26.Text = "硬件版本";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(310, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "秒";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(311, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "秒";
            // 
            // tb_rf_mode
            // 
            this.tb_rf_mode.Location = new System.Drawing.Point(254, 114);
            this.tb_rf_mode.Name = "tb_rf_mode";
            this.tb_rf_mode.ReadOnly = true;
            this.tb_rf_mode.Size = new System.Drawing.Size(56, 21);
            this.tb_rf_mode.TabIndex = 21;
            this.tb_rf_mode.Text = "RF";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(190, 118);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 12);
            this.label22.TabIndex = 20;
            this.label22.Text = "传输方式";
            // 
            // tB_TP_collect_time
            // 
            this.tB_TP_collect_time.Location = new System.Drawing.Point(254, 73);
            this.tB_TP_collect_time.Name = "tB_TP_collect_time";
            this.tB_TP_collect_time.Size = new System.Drawing.Size(56, 21);
            this.tB_TP_collect_time.TabIndex = 17;
            this.tB_TP_collect_time.Text = "5";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(191, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 16;
            this.label10.Text = "采集周期";
            // 
            // tb_gas_code_version
            // 
            this.tb_gas_code_version.Location = new System.Drawing.Point(65, 113);
            this.tb_gas_code_version.Name = "tb_gas_code_version";
            this.tb_gas_code_version.ReadOnly = true;
            this.tb_gas_code_version.Size = new System.Drawing.Size(102, 21);
            this.tb_gas_code_version.TabIndex = 12;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 11;
            this.label15.Text = "软件版本";
            // 
            // cb_TP_work_mode
            // 
            this.cb_TP_work_mode.FormattingEnabled = true;
            this.cb_TP_work_mode.Items.AddRange(new object[] {
            "定时上传",
            "保持在线"});
            this.cb_TP_work_mode.Location = new System.Drawing.Point(81, 32);
            this.cb_TP_work_mode.Name = "cb_TP_work_mode";
            this.cb_TP_work_mode.Size = new System.Drawing.Size(86, 20);
            this.cb_TP_work_mode.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(191, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "上传周期";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(4, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "工作模式";
            // 
            // tb_TP_sleeptime
            // 
            this.tb_TP_sleeptime.Location = new System.Drawing.Point(254, 31);
            this.tb_TP_sleeptime.Name = "tb_TP_sleeptime";
            this.tb_TP_sleeptime.Size = new System.Drawing.Size(56, 21);
            this.tb_TP_sleeptime.TabIndex = 4;
            this.tb_TP_sleeptime.Text = "15";
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.tb_TP_range_upper2);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.tb_TP_range_lower2);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(499, 142);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(134, 153);
            this.groupBox4.TabIndex = 28;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "量程";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(104, 90);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(23, 12);
            this.label24.TabIndex = 9;
            this.label24.Text = "Kpa";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(104, 35);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(23, 12);
            this.label18.TabIndex = 8;
            this.label18.Text = "Kpa";
            // 
            // tb_TP_range_upper2
            // 
            this.tb_TP_range_upper2.Location = new System.Drawing.Point(53, 30);
            this.tb_TP_range_upper2.Name = "tb_TP_range_upper2";
            this.tb_TP_range_upper2.Size = new System.Drawing.Size(49, 21);
            this.tb_TP_range_upper2.TabIndex = 2;
            this.tb_TP_range_upper2.Text = "1000";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "下限";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "上限";
            // 
            // tb_TP_range_lower2
            // 
            this.tb_TP_range_lower2.Location = new System.Drawing.Point(53, 85);
            this.tb_TP_range_lower2.Name = "tb_TP_range_lower2";
            this.tb_TP_range_lower2.Size = new System.Drawing.Size(49, 21);
            this.tb_TP_range_lower2.TabIndex = 4;
            this.tb_TP_range_lower2.Text = "0";
            // 
            // bt_TP_reboot
            // 
            this.bt_TP_reboot.Font = new System.Drawing.Font("新宋体", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_TP_reboot.Location = new System.Drawing.Point(533, 499);
            this.bt_TP_reboot.Name = "bt_TP_reboot";
            this.bt_TP_reboot.Size = new System.Drawing.Size(262, 49);
            this.bt_TP_reboot.TabIndex = 32;
            this.bt_TP_reboot.Text = "重启";
            this.bt_TP_reboot.UseVisualStyleBackColor = true;
            this.bt_TP_reboot.Click += new System.EventHandler(this.bt_TP_reboot_Click);
            // 
            // bt_TP_Set_Para
            // 
            this.bt_TP_Set_Para.Font = new System.Drawing.Font("新宋体", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_TP_Set_Para.Location = new System.Drawing.Point(280, 499);
            this.bt_TP_Set_Para.Name = "bt_TP_Set_Para";
            this.bt_TP_Set_Para.Size = new System.Drawing.Size(246, 49);
            this.bt_TP_Set_Para.TabIndex = 31;
            this.bt_TP_Set_Para.Text = "设置";
            this.bt_TP_Set_Para.UseVisualStyleBackColor = true;
            this.bt_TP_Set_Para.Click += new System.EventHandler(this.bt_TP_Set_Para_Click);
            // 
            // bt_TP_Read_Para
            // 
            this.bt_TP_Read_Para.Font = new System.Drawing.Font("新宋体", 24F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.bt_TP_Read_Para.Location = new System.Drawing.Point(12, 499);
            this.bt_TP_Read_Para.Name = "bt_TP_Read_Para";
            this.bt_TP_Read_Para.Size = new System.Drawing.Size(243, 49);
            this.bt_TP_Read_Para.TabIndex = 30;
            this.bt_TP_Read_Para.Text = "读取";
            this.bt_TP_Read_Para.UseVisualStyleBackColor = true;
            this.bt_TP_Read_Para.Click += new System.EventHandler(this.bt_TP_Read_Para_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox5.Controls.Add(this.checkBox_alarm_enable2);
            this.groupBox5.Controls.Add(this.tb_TP_alarm_upper2);
            this.groupBox5.Controls.Add(this.label17);
            this.groupBox5.Controls.Add(this.label20);
            this.groupBox5.Controls.Add(this.tetb_TP_alarm_upper2);
            this.groupBox5.ForeColor = System.Drawing.Color.Black;
            this.groupBox5.Location = new System.Drawing.Point(363, 142);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(130, 153);
            this.groupBox5.TabIndex = 33;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "报警限值";
            // 
            // checkBox_alarm_enable2
            // 
            this.checkBox_alarm_enable2.AutoSize = true;
            this.checkBox_alarm_enable2.Location = new System.Drawing.Point(40, 113);
            this.checkBox_alarm_enable2.Name = "checkBox_alarm_enable2";
            this.checkBox_alarm_enable2.Size = new System.Drawing.Size(72, 16);
            this.checkBox_alarm_enable2.TabIndex = 6;
            this.checkBox_alarm_enable2.Text = "告警使能";
            this.checkBox_alarm_enable2.UseVisualStyleBackColor = true;
            // 
            // tb_TP_alarm_upper2
            // 
            this.tb_TP_alarm_upper2.Location = new System.Drawing.Point(56, 30);
            this.tb_TP_alarm_upper2.Name = "tb_TP_alarm_upper2";
            this.tb_TP_alarm_upper2.Size = new System.Drawing.Size(56, 21);
            this.tb_TP_alarm_upper2.TabIndex = 2;
            this.tb_TP_alarm_upper2.Text = "1000";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 88);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 5;
            this.label17.Text = "下限";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 3;
            this.label20.Text = "上限";
            // 
            // tetb_TP_alarm_upper2
            // 
            this.tetb_TP_alarm_upper2.Location = new System.Drawing.Point(56, 83);
            this.tetb_TP_alarm_upper2.Name = "tetb_TP_alarm_upper2";
            this.tetb_TP_alarm_upper2.Size = new System.Drawing.Size(56, 21);
            this.tetb_TP_alarm_upper2.TabIndex = 4;
            this.tetb_TP_alarm_upper2.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("楷体", 26.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(182, 31);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(311, 35);
            this.label23.TabIndex = 20;
            this.label23.Text = "无线压力参数配置";
            // 
            // bt_reset
            // 
            this.bt_reset.Location = new System.Drawing.Point(707, 113);
            this.bt_reset.Name = "bt_reset";
            this.bt_reset.Size = new System.Drawing.Size(75, 23);
            this.bt_reset.TabIndex = 36;
            this.bt_reset.Text = "默认设置";
            this.bt_reset.UseVisualStyleBackColor = true;
            this.bt_reset.Click += new System.EventHandler(this.bt_reset_Click);
            // 
            // groupBox_rf
            // 
            this.groupBox_rf.Controls.Add(this.label11);
            this.groupBox_rf.Controls.Add(this.tb_dev_id);
            this.groupBox_rf.Controls.Add(this.label21);
            this.groupBox_rf.Controls.Add(this.label3);
            this.groupBox_rf.Controls.Add(this.tb_mqtt_password);
            this.groupBox_rf.Controls.Add(this.label4);
            this.groupBox_rf.Controls.Add(this.tb_mqtt_user);
            this.groupBox_rf.Location = new System.Drawing.Point(324, 295);
            this.groupBox_rf.Name = "groupBox_rf";
            this.groupBox_rf.Size = new System.Drawing.Size(251, 184);
            this.groupBox_rf.TabIndex = 55;
            this.groupBox_rf.TabStop = false;
            this.groupBox_rf.Text = "MQTT参数";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(173, 26);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(71, 12);
            this.label11.TabIndex = 28;
            this.label11.Text = "固定6个字符";
            // 
            // tb_dev_id
            // 
            this.tb_dev_id.Location = new System.Drawing.Point(106, 23);
            this.tb_dev_id.MaxLength = 6;
            this.tb_dev_id.Name = "tb_dev_id";
            this.tb_dev_id.Size = new System.Drawing.Size(63, 21);
            this.tb_dev_id.TabIndex = 27;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(32, 25);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(56, 16);
            this.label21.TabIndex = 26;
            this.label21.Text = "设备ID";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(16, 134);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 16);
            this.label3.TabIndex = 21;
            this.label3.Text = "登录密码";
            // 
            // tb_mqtt_password
            // 
            this.tb_mqtt_password.Location = new System.Drawing.Point(106, 129);
            this.tb_mqtt_password.MaxLength = 20;
            this.tb_mqtt_password.Name = "tb_mqtt_password";
            this.tb_mqtt_password.Size = new System.Drawing.Size(116, 21);
            this.tb_mqtt_password.TabIndex = 20;
            this.tb_mqtt_password.Text = "12345";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(16, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 18;
            this.label4.Text = "登录用户名";
            // 
            // tb_mqtt_user
            // 
            this.tb_mqtt_user.Location = new System.Drawing.Point(106, 78);
            this.tb_mqtt_user.MaxLength = 20;
            this.tb_mqtt_user.Name = "tb_mqtt_user";
            this.tb_mqtt_user.Size = new System.Drawing.Size(117, 21);
            this.tb_mqtt_user.TabIndex = 19;
            this.tb_mqtt_user.Text = "admin";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_ntp_ipadress);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Location = new System.Drawing.Point(584, 301);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(202, 88);
            this.groupBox2.TabIndex = 59;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "NTP配置";
            // 
            // cb_ntp_ipadress
            // 
            this.cb_ntp_ipadress.FormattingEnabled = true;
            this.cb_ntp_ipadress.Items.AddRange(new object[] {
            "202.120.2.101"});
            this.cb_ntp_ipadress.Location = new System.Drawing.Point(32, 39);
            this.cb_ntp_ipadress.Name = "cb_ntp_ipadress";
            this.cb_ntp_ipadress.Size = new System.Drawing.Size(154, 20);
            this.cb_ntp_ipadress.TabIndex = 24;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(58, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(83, 12);
            this.label25.TabIndex = 22;
            this.label25.Text = "NTP服务器地址";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Location = new System.Drawing.Point(584, 406);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(192, 73);
            this.groupBox1.TabIndex = 61;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备实时时间";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(53, 44);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(92, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "同步本地时间";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(61, 27);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(119, 12);
            this.label29.TabIndex = 1;
            this.label29.Text = "2017/11/14 13:56:01";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(21, 27);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(41, 12);
            this.label28.TabIndex = 0;
            this.label28.Text = "时间：";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.cb_rpoint);
            this.groupBox6.Controls.Add(this.cb_uint);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.ForeColor = System.Drawing.Color.Black;
            this.groupBox6.Location = new System.Drawing.Point(639, 142);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(151, 153);
            this.groupBox6.TabIndex = 62;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "小数点和单位";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(9, 117);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(0, 12);
            this.label31.TabIndex = 8;
            // 
            // cb_rpoint
            // 
            this.cb_rpoint.FormattingEnabled = true;
            this.cb_rpoint.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cb_rpoint.Location = new System.Drawing.Point(80, 82);
            this.cb_rpoint.Name = "cb_rpoint";
            this.cb_rpoint.Size = new System.Drawing.Size(45, 20);
            this.cb_rpoint.TabIndex = 7;
            this.cb_rpoint.Text = "1";
            // 
            // cb_uint
            // 
            this.cb_uint.FormattingEnabled = true;
            this.cb_uint.Items.AddRange(new object[] {
            "Mpa",
            "Kpa"});
            this.cb_uint.Location = new System.Drawing.Point(80, 32);
            this.cb_uint.Name = "cb_uint";
            this.cb_uint.Size = new System.Drawing.Size(45, 20);
            this.cb_uint.TabIndex = 6;
            this.cb_uint.Text = "Kpa";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 36);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 5;
            this.label27.Text = "单位";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(9, 86);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 3;
            this.label30.Text = "小数点位数";
            // 
            // serial1
            // 
            this.serial1.Location = new System.Drawing.Point(649, 22);
            this.serial1.Name = "serial1";
            this.serial1.Size = new System.Drawing.Size(141, 93);
            this.serial1.TabIndex = 34;
            this.serial1.DataReceived += new UDP_Server.Lib.Even.DataReceivedHandler(this.serial1_DataReceived);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("楷体", 18F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(259, 76);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(153, 24);
            this.label16.TabIndex = 63;
            this.label16.Text = "GRRS/NB-IoT";
            // 
            // PRESS_TEMP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(807, 560);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_rf);
            this.Controls.Add(this.bt_reset);
            this.Controls.Add(this.serial1);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.bt_TP_reboot);
            this.Controls.Add(this.bt_TP_Set_Para);
            this.Controls.Add(this.bt_TP_Read_Para);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_gprs);
            this.Name = "PRESS_TEMP";
            this.Text = "无线压力变送器-GPRS/NB-IoT";
            this.groupBox_gprs.ResumeLayout(false);
            this.groupBox_gprs.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox_rf.ResumeLayout(false);
            this.groupBox_rf.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_gprs;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tb_TP_apn;
        private System.Windows.Forms.TextBox tb_TP_ip;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tb_TP_com;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tb_TP_password;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tb_TP_user;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tb_gas_code_version;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_TP_sleeptime;
        private System.Windows.Forms.TextBox tB_TP_collect_time;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox tb_TP_range_upper2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tb_TP_range_lower2;
        private System.Windows.Forms.TextBox tb_rf_mode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button bt_TP_reboot;
        private System.Windows.Forms.Button bt_TP_Set_Para;
        private System.Windows.Forms.Button bt_TP_Read_Para;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBox_alarm_enable2;
        private System.Windows.Forms.TextBox tb_TP_alarm_upper2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tetb_TP_alarm_upper2;
        private System.Windows.Forms.Label label23;
        private UDP_Server.Lib.serial serial1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_reset;
        private System.Windows.Forms.GroupBox groupBox_rf;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_mqtt_password;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_mqtt_user;
        private System.Windows.Forms.TextBox tb_dev_id;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cb_ntp_ipadress;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tb_hal_version;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox cb_rpoint;
        private System.Windows.Forms.ComboBox cb_uint;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cb_TP_work_mode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label16;
    }
}
