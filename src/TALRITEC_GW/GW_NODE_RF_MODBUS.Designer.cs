using System.Drawing;
namespace UDP_Server.TALRITEC_GW
{
    partial class GW_NODE_RF_MODBUS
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_outtime = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tb_readtime = new System.Windows.Forms.TextBox();
            this.dataGridView_Node_RF_MODBUS = new System.Windows.Forms.DataGridView();
            this.index1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.real_data = new System.Windows.Forms.DataGridViewLinkColumn();
            this.bt_NodeSet = new System.Windows.Forms.Button();
            this.bt_del_node = new System.Windows.Forms.Button();
            this.bt_Add_Node = new System.Windows.Forms.Button();
            this.bt_read_sensor_para = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Node_RF_MODBUS)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.dataGridView_Node_RF_MODBUS);
            this.groupBox2.Location = new System.Drawing.Point(1, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(324, 556);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "节点配置列表";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.tb_outtime);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.tb_readtime);
            this.groupBox1.Location = new System.Drawing.Point(0, 478);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(312, 72);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(233, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "秒";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(233, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "X100毫秒";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(19, 17);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(149, 12);
            this.label17.TabIndex = 11;
            this.label17.Text = "读取从设备的命令超时时间";
            // 
            // tb_outtime
            // 
            this.tb_outtime.Location = new System.Drawing.Point(174, 12);
            this.tb_outtime.Name = "tb_outtime";
            this.tb_outtime.Size = new System.Drawing.Size(53, 21);
            this.tb_outtime.TabIndex = 12;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(101, 12);
            this.label20.TabIndex = 13;
            this.label20.Text = "读取从设备的周期";
            // 
            // tb_readtime
            // 
            this.tb_readtime.Location = new System.Drawing.Point(174, 39);
            this.tb_readtime.Name = "tb_readtime";
            this.tb_readtime.Size = new System.Drawing.Size(53, 21);
            this.tb_readtime.TabIndex = 14;
            // 
            // dataGridView_Node_RF_MODBUS
            // 
            this.dataGridView_Node_RF_MODBUS.AllowUserToAddRows = false;
            this.dataGridView_Node_RF_MODBUS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Node_RF_MODBUS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.index1,
            this.address,
            this.real_data});
            this.dataGridView_Node_RF_MODBUS.Location = new System.Drawing.Point(2, 20);
            this.dataGridView_Node_RF_MODBUS.Name = "dataGridView_Node_RF_MODBUS";
            this.dataGridView_Node_RF_MODBUS.RowTemplate.Height = 23;
            this.dataGridView_Node_RF_MODBUS.Size = new System.Drawing.Size(316, 452);
            this.dataGridView_Node_RF_MODBUS.TabIndex = 0;
            this.dataGridView_Node_RF_MODBUS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_NODE_RF_CellContentClick);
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
            this.bt_NodeSet.Location = new System.Drawing.Point(87, 566);
            this.bt_NodeSet.Name = "bt_NodeSet";
            this.bt_NodeSet.Size = new System.Drawing.Size(75, 23);
            this.bt_NodeSet.TabIndex = 20;
            this.bt_NodeSet.Text = "写入";
            this.bt_NodeSet.UseVisualStyleBackColor = true;
            this.bt_NodeSet.Click += new System.EventHandler(this.bt_reg_intvec_set_Click);
            // 
            // bt_del_node
            // 
            this.bt_del_node.Location = new System.Drawing.Point(249, 566);
            this.bt_del_node.Name = "bt_del_node";
            this.bt_del_node.Size = new System.Drawing.Size(75, 23);
            this.bt_del_node.TabIndex = 19;
            this.bt_del_node.Text = "删除设备";
            this.bt_del_node.UseVisualStyleBackColor = true;
            this.bt_del_node.Click += new System.EventHandler(this.bt_move_RegNode_Click);
            // 
            // bt_Add_Node
            // 
            this.bt_Add_Node.Location = new System.Drawing.Point(168, 566);
            this.bt_Add_Node.Name = "bt_Add_Node";
            this.bt_Add_Node.Size = new System.Drawing.Size(75, 23);
            this.bt_Add_Node.TabIndex = 18;
            this.bt_Add_Node.Text = "添加设备";
            this.bt_Add_Node.UseVisualStyleBackColor = true;
            this.bt_Add_Node.Click += new System.EventHandler(this.bt_Add_RegNode_Click);
            // 
            // bt_read_sensor_para
            // 
            this.bt_read_sensor_para.Location = new System.Drawing.Point(6, 566);
            this.bt_read_sensor_para.Name = "bt_read_sensor_para";
            this.bt_read_sensor_para.Size = new System.Drawing.Size(75, 23);
            this.bt_read_sensor_para.TabIndex = 17;
            this.bt_read_sensor_para.Text = "读取";
            this.bt_read_sensor_para.UseVisualStyleBackColor = true;
            this.bt_read_sensor_para.Click += new System.EventHandler(this.bt_reg_intvec_read_Click);
            // 
            // GW_NODE_RF_MODBUS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 590);
            this.Controls.Add(this.bt_NodeSet);
            this.Controls.Add(this.bt_del_node);
            this.Controls.Add(this.bt_Add_Node);
            this.Controls.Add(this.bt_read_sensor_para);
            this.Controls.Add(this.groupBox2);
            this.Name = "GW_NODE_RF_MODBUS";
            this.Text = "RF通道节点配置_MODBUS协议";
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Node_RF_MODBUS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
       
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button bt_NodeSet;
        private System.Windows.Forms.Button bt_del_node;
        private System.Windows.Forms.Button bt_Add_Node;
        private System.Windows.Forms.Button bt_read_sensor_para;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView_Node_RF_MODBUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn index1;
        private System.Windows.Forms.DataGridViewTextBoxColumn address;
        private System.Windows.Forms.DataGridViewLinkColumn real_data;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_outtime;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tb_readtime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

    }
}
