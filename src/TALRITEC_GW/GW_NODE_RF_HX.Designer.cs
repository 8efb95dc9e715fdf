namespace UDP_Server.TALRITEC_GW
{
    partial class GW_NODE_RF_HX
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView_Node_RF_HX = new System.Windows.Forms.DataGridView();
            this.bt_NodeSet = new System.Windows.Forms.Button();
            this.bt_del_node = new System.Windows.Forms.Button();
            this.bt_Add_Node = new System.Windows.Forms.Button();
            this.bt_read_sensor_para = new System.Windows.Forms.Button();
            this.index1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Node_RF_HX)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView_Node_RF_HX);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(385, 628);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "节点配置列表";
            // 
            // dataGridView_Node_RF_HX
            // 
            this.dataGridView_Node_RF_HX.AllowUserToAddRows = false;
            this.dataGridView_Node_RF_HX.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Node_RF_HX.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.index1,
            this.Column1,
            this.type});
            this.dataGridView_Node_RF_HX.Location = new System.Drawing.Point(0, 20);
            this.dataGridView_Node_RF_HX.Name = "dataGridView_Node_RF_HX";
            this.dataGridView_Node_RF_HX.RowTemplate.Height = 23;
            this.dataGridView_Node_RF_HX.Size = new System.Drawing.Size(385, 608);
            this.dataGridView_Node_RF_HX.TabIndex = 0;
            // 
            // bt_NodeSet
            // 
            this.bt_NodeSet.Location = new System.Drawing.Point(83, 637);
            this.bt_NodeSet.Name = "bt_NodeSet";
            this.bt_NodeSet.Size = new System.Drawing.Size(75, 23);
            this.bt_NodeSet.TabIndex = 20;
            this.bt_NodeSet.Text = "写入";
            this.bt_NodeSet.UseVisualStyleBackColor = true;
            this.bt_NodeSet.Click += new System.EventHandler(this.bt_reg_intvec_set_Click);
            // 
            // bt_del_node
            // 
            this.bt_del_node.Location = new System.Drawing.Point(245, 637);
            this.bt_del_node.Name = "bt_del_node";
            this.bt_del_node.Size = new System.Drawing.Size(75, 23);
            this.bt_del_node.TabIndex = 19;
            this.bt_del_node.Text = "删除设备";
            this.bt_del_node.UseVisualStyleBackColor = true;
            this.bt_del_node.Click += new System.EventHandler(this.bt_move_RegNode_Click);
            // 
            // bt_Add_Node
            // 
            this.bt_Add_Node.Location = new System.Drawing.Point(164, 637);
            this.bt_Add_Node.Name = "bt_Add_Node";
            this.bt_Add_Node.Size = new System.Drawing.Size(75, 23);
            this.bt_Add_Node.TabIndex = 18;
            this.bt_Add_Node.Text = "添加设备";
            this.bt_Add_Node.UseVisualStyleBackColor = true;
            this.bt_Add_Node.Click += new System.EventHandler(this.bt_Add_RegNode_Click);
            // 
            // bt_read_sensor_para
            // 
            this.bt_read_sensor_para.Location = new System.Drawing.Point(2, 637);
            this.bt_read_sensor_para.Name = "bt_read_sensor_para";
            this.bt_read_sensor_para.Size = new System.Drawing.Size(75, 23);
            this.bt_read_sensor_para.TabIndex = 17;
            this.bt_read_sensor_para.Text = "读取";
            this.bt_read_sensor_para.UseVisualStyleBackColor = true;
            this.bt_read_sensor_para.Click += new System.EventHandler(this.bt_reg_intvec_read_Click);
            // 
            // index1
            // 
            this.index1.HeaderText = "序号";
            this.index1.Name = "index1";
            this.index1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.index1.Width = 60;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "设备地址";
            this.Column1.Name = "Column1";
            // 
            // type
            // 
            this.type.HeaderText = "设备类型";
            this.type.Items.AddRange(new object[] {
            "单路温度采集设备",
            "单路压力采集设备",
            "2路温度采集设备",
            "单路温湿度采集设备",
            "2路温湿度采集设备",
            "单路压力、单路温度",
            "单路气体",
            "单路风速风向设备",
            "DIDO设备",
            "一路光照采集器",
            "单路风速风向"});
            this.type.Name = "type";
            this.type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.type.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.type.Width = 150;
            // 
            // GW_NODE_RF_HX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 663);
            this.Controls.Add(this.bt_NodeSet);
            this.Controls.Add(this.bt_del_node);
            this.Controls.Add(this.bt_Add_Node);
            this.Controls.Add(this.bt_read_sensor_para);
            this.Controls.Add(this.groupBox2);
            this.Name = "GW_NODE_RF_HX";
            this.Text = "RF通道节点配置_HX协议";
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Node_RF_HX)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView_Node_RF_HX;
        private System.Windows.Forms.Button bt_NodeSet;
        private System.Windows.Forms.Button bt_del_node;
        private System.Windows.Forms.Button bt_Add_Node;
        private System.Windows.Forms.Button bt_read_sensor_para;
        private System.Windows.Forms.DataGridViewTextBoxColumn index1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewComboBoxColumn type;
    }
}
