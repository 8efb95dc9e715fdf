/*
 * Lets an operator read, write and reboot a wireless temperature and humidity collector through
 * the serial control serial1, using framed binary messages. Each button builds a frame of 0x7E
 * header, status, total length, command code, items, two check bytes low first and a 0x21 tail,
 * then passes it to SendData. Replies come in through serial1_DataReceived, which moves them onto
 * the form's thread and into Candle_data; that method checks the header and tail and then branches
 * on the reply code. Parameters travel both ways as items of a length byte, a two-byte address and
 * a value, and every address the write button sends has a case in the reply parser, so a read
 * fills the same controls a write takes its values from.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace UDP_Server.temp_RH
{
    public partial class 无线温度采集器 : Form
    {
        /// <summary>
        /// Only builds the controls; the starting values, such as upload period 15 and collect
        /// period 5, come from the designer text, so a write done before any read sends those
        /// values.
        /// </summary>
        public 无线温度采集器()
        {
            InitializeComponent();
        }

        #region 数据接收 
        /// <summary>
        /// Has the same signature as Candle_data so that method can be passed to Invoke with the
        /// received bytes as its single argument.
        /// </summary>
        private delegate void myDelegate(byte[] receiveData);
        /// <summary>
        /// Hands each received block to Candle_data through Invoke, which runs it on the thread
        /// that owns the form's handle and waits for it, so the controls are only touched from that
        /// thread.
        /// </summary>
        private void serial1_DataReceived(object sender, byte[] data)
        {

            // Invoke needs a window handle, so data arriving before the handle exists is dropped.
            if (this.IsHandleCreated)
            {
                myDelegate md = new myDelegate(Candle_data);
                this.Invoke(md, new object[] { data });
            }
        }

        /// <summary>
        /// Returns the text of the item whose length byte is at data[index]: it reads data[index]-3
        /// bytes starting just after the length and the two address bytes, and stops early at the
        /// end of the array. Example: the item 08 01 42 'C' 'M' 'N' 'E' 'T' gives 8-3 = 5
        /// characters, "CMNET". A length byte of 3 or less gives an empty string.
        /// </summary>
        private string GetItemString(byte[] data, int index)
        {
            string str = "";
            for (int i = 0; i < data[index] - 3 && index + 3 + i < data.Length; i++)
            {
                // Each byte becomes the char with the same code, which matches the
                // one-byte-per-character ASCII text the write button sends.
                str += (char)data[index + 3 + i];
            }
            return str;
        }

        /// <summary>
        /// Checks and decodes one reply frame and shows its result on the form; reply codes other
        /// than the three handled are ignored without a message.
        /// </summary>
        private void Candle_data(byte[] data)
        {
            // Items start at position 5, after header, status, length, command code and the
            // data-field length byte, as the frame builders below lay them out.
            int index = 5;
            // Requiring more than five bytes keeps data[3] and the tail index valid before they
            // are read.
            if (data.Length > 5)
                if (data[0] == 0x7e & data[data.Length - 1] == 0x21) //帧头帧尾判断
                {
                    // The handled codes are the sent command codes plus 0x30: read 0x31 gives
                    // 0x61, write 0x32 gives 0x62, reboot 0x39 gives 0x69.
                    switch (data[3])
                    {
                        case 0x61:      //参数读取命令
                            {
                                UInt16 add = 0;
                                // Walks items up to the frame's own length byte data[2], and never
                                // past the end of the received array.
                                while (index < data[2] && index < data.Length)
                                {
                                    // A zero length byte would leave index where it is and repeat
                                    // forever, so it ends the walk.
                                    if (data[index] == 0) break;
                                    // An item is decoded only when its two value bytes at index+3
                                    // and index+4 exist and its declared length fits in the array;
                                    // otherwise it is skipped but index still moves on.
                                    if (data.Length > index + 4 && data.Length >= index + data[index])
                                    {
                                        // The address is big-endian: bytes 04 02 give 0x0402.
                                        add = (UInt16)(data[index + 1] * 0x100 + data[index + 2]);
                                        switch (add)
                                        {
                                            case 0x0002: tb_TRH_code_version.Text = GetItemString(data, index); break;
                                            case 0x000b: tb_hal_version.Text = GetItemString(data, index); break; //硬件版本
                                            case 0x0403:
                                                // Numeric values are big-endian from index+3; 1
                                                // selects the second entry "Modbus" and any other
                                                // value the first, matching the writer's 00 followed
                                                // by SelectedIndex.
                                                if (data[index + 3] * 256 + data[index + 4] == 1)
                                                {
                                                   cb_TRH_work_mode.SelectedIndex = 1;
                                                }
                                                else cb_TRH_work_mode.SelectedIndex = 0;
                                                break;  //工作模式
                                            // Example: value bytes 01 2C give 1*256 + 44 = 300.
                                            case 0x0402: tb_TRH_sleeptime.Text = (data[index + 3] * 256 + data[index + 4]).ToString(); break;
                                            case 0x0401: tb_TRH_collect_time.Text = (data[index + 3] * 256 + data[index + 4]).ToString(); break;
                                            // Read as 16 bits, although the write button sends the
                                            // address with a high byte of 00.
                                            case 0x0005: tb_TRH_dev_addr.Text = (data[index + 3] * 256 + data[index + 4]).ToString(); break;
                                            case 0x0020: tb_TRH_rf_chanel.Text = (data[index + 3] * 256 + data[index + 4]).ToString(); break;
                                            case 0x000c:
                                                // Only the low value byte is used: 0xF0 marks GPRS
                                                // and enables just the GPRS group, 0x00, 0x01 and
                                                // 0x02 mark RF bands and enable just the RF group;
                                                // any other value leaves the text and both groups as
                                                // they were.
                                                if (data[index + 4] == 0xf0) //GPRS
                                                {
                                                    tb_rf_mode.Text = "GPRS";
                                                    groupBox_rf.Enabled = false; groupBox_gprs.Enabled = true;
                                                }
                                                else if (data[index + 4] == 0x00) //rf 230M
                                                {
                                                    tb_rf_mode.Text = "RF 230M";
                                                    groupBox_rf.Enabled = true; groupBox_gprs.Enabled = false;
                                                }
                                                else if (data[index + 4] == 0x01) //rf 315M
                                                {
                                                    tb_rf_mode.Text = "RF 315M";
                                                    groupBox_rf.Enabled = true; groupBox_gprs.Enabled = false;
                                                }
                                                else if (data[index + 4] == 0x02) //rf 433M
                                                {
                                                    tb_rf_mode.Text = "RF 433M";
                                                    groupBox_rf.Enabled = true; groupBox_gprs.Enabled = false; 
                                                }
                                                break;  //读取传输方式
                                            case 0x0141: tb_TRH_com.Text = GetItemString(data, index); break;
                                            case 0x0146:
                                                // Value 1 selects index 1, "TCP"; anything else
                                                // selects index 0, "UDP".
                                                if (data[index + 3] * 256 + data[index + 4] == 1) //GPRS TCP
                                                {
                                                    cb_TRH_comtype.SelectedIndex = 1;
                                                }
                                                else cb_TRH_comtype.SelectedIndex = 0; //UDP
                                                break;  //GPRS协议
                                            case 0x140: tb_TRH_ip.Text = GetItemString(data, index); break;
                                            case 0x148:
                                                if (data[index + 3] * 256 + data[index + 4] == 1)
                                                {
                                                    cb_TRH_domain_name.Checked = true;
                                                }
                                                else cb_TRH_domain_name.Checked = false;
                                                break;  //域名协议
                                            case 0x142: tb_TRH_apn.Text = GetItemString(data, index); break;
                                            case 0x144: tb_TRH_user.Text = GetItemString(data, index); break;
                                            case 0x145: tb_TRH_password.Text = GetItemString(data, index); break;
                                            case 0x147: tb_TRH_reg_pack.Text = GetItemString(data, index); break;
                                            case 0x150: tb_mqtt_user.Text = GetItemString(data, index); break;
                                            case 0x151: tb_mqtt_password.Text = GetItemString(data, index); break;
                                            case 0x0004: tb_dev_id.Text = GetItemString(data, index); break;
                                            case 0x1c0: cb_ntp_ipadress.Text = GetItemString(data, index); break;
                                            // The cast to Int16 restores the sign the writer kept:
                                            // bytes FF CE give 65486, which as Int16 is -50.
                                            case 0x430: alarm_upper_ch1.Text = ((Int16)((data[index + 3] * 256 + data[index + 4]))).ToString(); break; //温度上限
                                            case 0x440: alarm_down_ch1.Text = ((Int16)((data[index + 3] * 256 + data[index + 4]))).ToString(); break; //温度下限
                                            case 0x431: alarm_upper_ch2.Text = ((Int16)((data[index + 3] * 256 + data[index + 4]))).ToString(); break; //湿度上限
                                            case 0x441: alarm_down_ch2.Text = ((Int16)((data[index + 3] * 256 + data[index + 4]))).ToString(); break; //湿度下限
                                            case 0x0450: if (data[index + 3] * 256 + data[index + 4] == 1) checkBox_alarm_enable2.Checked = true; else checkBox_alarm_enable2.Checked = false; break; //使能位
                                            // Uses a single value byte at index+3 as the list
                                            // position, matching the four-byte item the writer
                                            // sends; values of 8 and above fall back to position
                                            // 3, "19200".
                                            case 0x0010: if (data[index + 3] < 8) cb_gas_baud.SelectedIndex = data[index + 3]; else cb_gas_baud.SelectedIndex = 3; break; //波特率
                                            default: break;
                                        }
                                    }
                                    // Moves on by the declared length whether or not the address
                                    // was recognised.
                                    index += data[index];
                                }
                                // Shown once the walk ends, however many items were recognised.
                                MessageBox.Show("读取参数成功");
                            }; break;
                        case 0x62:      //参数配置命令
                            {
                                // Only the reply code is checked here; nothing in the payload is
                                // read.
                                MessageBox.Show("设置参数成功");
                            }; break;
                        case 0x69:      //重启命令
                            {
                                MessageBox.Show("设备重启成功");
                            }; break;
                    }
                }
        }
        #endregion

        #region 参数设置
        /// <summary>
        /// Packs every parameter on the form into one write frame with command 0x32 and sends it in
        /// one call.
        /// </summary>
        private void bt_TRH_Set_Para_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[256];
            // index is a byte and the buffer holds 256, so the whole frame, check bytes and tail
            // included, has to fit in 255 bytes.
            byte index = 0;
            buffer[index++] = 0x7e;             //帧头
            buffer[index++] = 0x00;             //状态
            // Placeholder; the real total is written at the end, once the size is known.
            buffer[index++] = 0x00;             //长度
            buffer[index++] = 0x32;             // 命令码
            buffer[index++] = 0x01;             //数据域长度
            // The reader parses this item as length 05, address 0x0403 and value bytes 00 and the
            // mode index.
            buffer[index++] = 0x05;             //操作码
            buffer[index++] = 0x04;             //操作码
            buffer[index++] = 0x03;             //变量地址
            buffer[index++] = 0x00;             //变量地址
            buffer[index++] = (byte)(cb_TRH_work_mode.SelectedIndex);             //设定模式

            buffer[index++] = 0x05;             //操作码
            buffer[index++] = 0x00;             //操作码
            buffer[index++] = 0x05;             //变量地址
            buffer[index++] = 0x00;             //变量地址
            // Convert.ToInt32 throws FormatException on text that is not a number, which stops the
            // write before anything is sent. Only the low byte is kept: 300 goes out as 44.
            buffer[index++] = (byte)((System.Convert.ToInt32(tb_TRH_dev_addr.Text) % 256));     //设备地址

            buffer[index++] = 0x05;             //操作码
            buffer[index++] = 0x00;             //操作码
            buffer[index++] = 0x20;             //变量地址
            buffer[index++] = 0x00;             //变量地址
            buffer[index++] = (byte)(System.Convert.ToInt32(tb_TRH_rf_chanel.Text) % 256);     //信道

            // This item is four bytes long and carries one value byte, the position selected in
            // the baud list.
            buffer[index++] = 0x04;             //操作码
            buffer[index++] = 0x00;             //操作码
            buffer[index++] = 0x10;             //变量地址
            buffer[index++] = (byte)(cb_gas_baud.SelectedIndex);        //波特率

            buffer[index++] = 0x05;             //操作码
            buffer[index++] = 0x04;             //操作码
            buffer[index++] = 0x02;             //变量地址
            // Split into high and low bytes: 300 gives 01 2C.
            buffer[index++] = (byte)((System.Convert.ToInt32(tb_TRH_sleeptime.Text)) / 256);       //上传时间
            buffer[index++] = (byte)((System.Convert.ToInt32(tb_TRH_sleeptime.Text)) % 256);       //上传时间

            buffer[index++] = 0x05;             //操作码
            buffer[index++] = 0x04;             //操作码
            buffer[index++] = 0x01;             //变量地址
            buffer[index++] = (byte)((System.Convert.ToInt32(tb_TRH_collect_time.Text)) / 256);    //采集时间
            buffer[index++] = (byte)((System.Convert.ToInt32(tb_TRH_collect_time.Text)) % 256);    //采集时间

            // Convert.ToInt16 throws OverflowException outside -32768..32767; the UInt16 cast
            // keeps the bit pattern, so -50 becomes 65486 and is sent as FF CE.
            Int16 alarm_temp = System.Convert.ToInt16(alarm_upper_ch1.Text);
            UInt16 alarm_temp1 = (UInt16)alarm_temp;  //取出Int16的16位二进制数据，保存到uint16中
            buffer[index++] = 0x05;                         //操作码
            buffer[index++] = 0x04;                         //操作码
            buffer[index++] = 0x30;                         //变量地址
            buffer[index++] = (byte)(alarm_temp1 / 256);       //温度上限
            buffer[index++] = (byte)(alarm_temp1 % 256);       //温度上限

            alarm_temp = System.Convert.ToInt16(alarm_down_ch1.Text);
            alarm_temp1 = (UInt16)alarm_temp;  //取出Int16的16位二进制数据，保存到uint16中
            buffer[index++] = 0x05;                         //操作码
            buffer[index++] = 0x04;                         //操作码
            buffer[index++] = 0x40;                         //变量地址
            buffer[index++] = (byte)(alarm_temp1 / 256);       //温度下限
            buffer[index++] = (byte)(alarm_temp1 % 256);       //温度下限

            buffer[index++] = 0x05;                         //操作码
            buffer[index++] = 0x04;                         //操作码
            buffer[index++] = 0x31;                         //变量地址
            // Values from 0 to 65535 split into a high and a low byte in the same way as the
            // periods.
            buffer[index++] = (byte)((System.Convert.ToInt32(alarm_upper_ch2.Text)) / 256);        //湿度上限
            buffer[index++] = (byte)((System.Convert.ToInt32(alarm_upper_ch2.Text)) % 256);        //湿度上限

            buffer[index++] = 0x05;                         //操作码
            buffer[index++] = 0x04;                         //操作码
            buffer[index++] = 0x41;                         //变量地址
            buffer[index++] = (byte)((System.Convert.ToInt32(alarm_down_ch2.Text)) / 256);         //湿度下限
            buffer[index++] = (byte)((System.Convert.ToInt32(alarm_down_ch2.Text)) % 256);         //湿度下限

            buffer[index++] = 0x05;                         //操作码
            buffer[index++] = 0x04;                         //操作码
            buffer[index++] = 0x50;                         //变量地址
            buffer[index++] = 0x00;                         //变量地址
            // Enable flag item: 05, address 04 50, then 00 and 0 or 1.
            if (checkBox_alarm_enable2.Checked) buffer[index++] = 0x01;                     //使能位
            else buffer[index++] = 0x00;                                                    //使能位

            buffer[index++] = 0x05;                         //操作码 
            buffer[index++] = 0x01;                         //操作码
            buffer[index++] = 0x46;                         //变量地址
            buffer[index++] = 0x00;                         //变量地址
            buffer[index++] = (byte)(System.Convert.ToInt32(cb_TRH_comtype.SelectedIndex));         //传输方式

            buffer[index++] = 0x05;                         //操作码 
            buffer[index++] = 0x01;                         //操作码
            buffer[index++] = 0x48;                         //变量地址
            buffer[index++] = 0x00;                         //变量地址
            if (cb_TRH_domain_name.Checked) buffer[index++] = 0x01;                               //域名是否启用
            else buffer[index++] = 0x00;
            //IP地址
            byte[] send_data = System.Text.Encoding.ASCII.GetBytes(tb_TRH_ip.Text);
            byte lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x40;         //操作码
            // Copies at index+i without moving index, which then moves by the count in one step
            // below.
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //连接端口
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_TRH_com.Text);
            // Same layout, address 01 41; the parser shows this item as text in the port box.
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x41;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //APN接入点
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_TRH_apn.Text);
            // "CMNET" gives 5 bytes and a length byte of 8.
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x42;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //用户名
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_TRH_user.Text);
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x44;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //密码
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_TRH_password.Text);
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x45;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //注册包
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_TRH_reg_pack.Text);
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x47;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //MQTT用户名
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_mqtt_user.Text);
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x50;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //MQTT设备ID
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_dev_id.Text);
            lenth = ((byte)(send_data.Length));
            // The device ID uses address 00 04, which the parser decodes in its 0x0004 case.
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x00;         //操作码
            buffer[index++] = 0x04;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //MQTT密码
            send_data = System.Text.Encoding.ASCII.GetBytes(tb_mqtt_password.Text);
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            buffer[index++] = 0x51;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;
            //NTP服务器地址
            send_data = System.Text.Encoding.ASCII.GetBytes(cb_ntp_ipadress.Text);
            lenth = ((byte)(send_data.Length));
            buffer[index++] = (byte)(lenth + 3);       //长度
            buffer[index++] = 0x01;         //操作码
            // Address 01 C0 matches the parser's 0x1c0 case for the NTP server.
            buffer[index++] = 0xc0;         //操作码
            for (int i = 0; i < lenth; i++)
            {
                buffer[index + i] = send_data[i];
            }
            index += lenth;

            // The total is the body (index bytes), two check bytes and the tail, hence index + 3;
            // the read frame follows the same sum, 9 + 3 = 12.
            buffer[2] = (byte)(index + 0x03);                       //数据位置站位，计算完CRC后需要重新加载使用
            // As in the fixed frames, the second argument is the position of the last body byte
            // and the third is 1, the byte after the header.
            UInt32 crc = Lib.CRC.CRC_cheak(buffer, (index - 1), 1); //CRC检测
            // Low byte first; Convert.ToByte throws OverflowException if crc/256 is above 255.
            buffer[index++] = System.Convert.ToByte(crc % 256);
            buffer[index++] = System.Convert.ToByte(crc / 256);
            buffer[index++] = 0x21;                                 //帧尾

            // Copies only the first index bytes so the unused tail of the 256-byte buffer is not
            // sent.
            byte[] send_buffer = new byte[index];                   //将buffer整理为有效数据发送
            for (int i = 0; i < index; i++)
            {
                send_buffer[i] = buffer[i];
            }
            // The device's 0x62 reply is handled by Candle_data.
            serial1.SendData(send_buffer);
        }
        #endregion

        #region 参数读取
        /// <summary>
        /// Builds a fixed 12-byte read request: 9 body bytes, two check bytes and the tail,
        /// matching the length byte 0x0c.
        /// </summary>
        private void bt_TRH_Read_Para_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[12];
            buffer[0] = 0x7e;                                       //帧头
            buffer[1] = 0x00;                                       //状态
            buffer[2] = 0x0c;                                       //长度
            buffer[3] = 0x31;                                       //命令码
            buffer[4] = 0x01;                                       //数据域长度
            buffer[5] = 0x00;                                       //读取标志

            buffer[6] = 0x00;                                       //读取标志
            buffer[7] = 0x00;                                       //读取标志

            buffer[8] = 0x00;                                       //读取标志
            // 8 is the position of the last body byte.
            UInt32 crc = Lib.CRC.CRC_cheak(buffer, 8, 1);           //CRC检测
            buffer[9] = System.Convert.ToByte(crc % 256);
            buffer[10] = System.Convert.ToByte(crc / 256);
            buffer[11] = 0x21;                                      //帧尾
            // The reply, code 0x61, carries the items that Candle_data writes into the controls.
            serial1.SendData(buffer);
        }
        #endregion

        #region 设备重启
        /// <summary>
        /// Same fixed 12-byte layout as the read request, with command 0x39; the 0x69 reply only
        /// shows a message.
        /// </summary>
        private void bt_TRH_reboot_Click(object sender, EventArgs e)
        {
            byte[] buffer = new byte[12];
            buffer[0] = 0x7e;                                       //帧头
            buffer[1] = 0x00;                                       //状态
            buffer[2] = 0x0c;                                       //长度
            buffer[3] = 0x39;                                       //命令码
            buffer[4] = 0x01;                                       //数据域长度

            buffer[5] = 0x00;                                       //命令码

            buffer[6] = 0x00;                                       //命令码
            buffer[7] = 0x00;                                       //命令码
            buffer[8] = 0x00;                                       //命令码
            UInt32 crc = Lib.CRC.CRC_cheak(buffer, 8, 1);           //CRC检测
            buffer[9] = System.Convert.ToByte(crc % 256);
            buffer[10] = System.Convert.ToByte(crc / 256);
            buffer[11] = 0x21;                                      //帧尾
            serial1.SendData(buffer);
        }
        #endregion
    }
}
