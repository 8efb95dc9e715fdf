namespace UDP_Server.TALRITEC_GW
{
    partial class reg_yinse_rf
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

        private void InitializeComponent()
        {
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.bt_reg_intvec_set = new System.Windows.Forms.Button();
            this.bt_reg_intvec_read = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数据长度 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.小数位 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.数据类型 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(550, 495);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 9;
            this.button2.Text = "添加";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.bt_Add_RegNode_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(395, 495);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 8;
            this.button1.Text = "删除";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.bt_move_RegNode_Click);
            // 
            // bt_reg_intvec_set
            // 
            this.bt_reg_intvec_set.Location = new System.Drawing.Point(236, 495);
            this.bt_reg_intvec_set.Name = "bt_reg_intvec_set";
            this.bt_reg_intvec_set.Size = new System.Drawing.Size(75, 23);
            this.bt_reg_intvec_set.TabIndex = 7;
            this.bt_reg_intvec_set.Text = "写入";
            this.bt_reg_intvec_set.UseVisualStyleBackColor = true;
            this.bt_reg_intvec_set.Click += new System.EventHandler(this.bt_reg_intvec_set_Click);
            // 
            // bt_reg_intvec_read
            // 
            this.bt_reg_intvec_read.Location = new System.Drawing.Point(77, 495);
            this.bt_reg_intvec_read.Name = "bt_reg_intvec_read";
            this.bt_reg_intvec_read.Size = new System.Drawing.Size(75, 23);
            this.bt_reg_intvec_read.TabIndex = 6;
            this.bt_reg_intvec_read.Text = "读取";
            this.bt_reg_intvec_read.UseVisualStyleBackColor = true;
            this.bt_reg_intvec_read.Click += new System.EventHandler(this.bt_reg_intvec_read_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column4,
            this.Column1,
            this.Column2,
            this.Column3,
            this.数据长度,
            this.单位,
            this.小数位,
            this.数据类型});
            this.dataGridView1.Location = new System.Drawing.Point(0, 12);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(812, 474);
            this.dataGridView1.TabIndex = 5;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "序号";
            this.Column4.Name = "Column4";
            this.Column4.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "功能码";
            this.Column1.MaxInputLength = 2;
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "监控ID";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "寄存器地址";
            this.Column3.Name = "Column3";
            // 
            // 数据长度
            // 
            this.数据长度.HeaderText = "数据长度";
            this.数据长度.Name = "数据长度";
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
            this.单位.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // 小数位
            // 
            this.小数位.HeaderText = "小数位";
            this.小数位.Items.AddRange(new object[] {
            "无",
            "1",
            "2",
            "3",
            "4"});
            this.小数位.Name = "小数位";
            this.小数位.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.小数位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            this.数据类型.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.数据类型.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // reg_yinse_rf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 530);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.bt_reg_intvec_set);
            this.Controls.Add(this.bt_reg_intvec_read);
            this.Controls.Add(this.dataGridView1);
            this.Name = "reg_yinse_rf";
            this.Text = "RF通道节点配置_modbus协议";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button bt_reg_intvec_set;
        private System.Windows.Forms.Button bt_reg_intvec_read;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数据长度;
        private System.Windows.Forms.DataGridViewComboBoxColumn 单位;
        private System.Windows.Forms.DataGridViewComboBoxColumn 小数位;
        private System.Windows.Forms.DataGridViewComboBoxColumn 数据类型;
    }
}
