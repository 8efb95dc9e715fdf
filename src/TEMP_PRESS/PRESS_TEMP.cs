/*
 * Configures a wireless pressure transmitter over the serial control serial1: the three button
 * handlers build command frames for read, write and reboot, and Candle_data decodes the replies
 * into the form's controls. Every frame starts with 0x7e and ends with 0x21, byte 2 holds the
 * total frame length, byte 3 the command, and parameters follow from byte 5 as records of a length
 * byte, a two-byte big-endian address and a value. Replies come in through serial1's DataReceived
 * event and are handed to the UI thread before decoding. Reading and setting use the same record
 * addresses, so values read back can be edited and sent again.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace UDP_Server.TEMP_PRESS
{
    public partial class PRESS_TEMP : Form
    {
       
        public PRESS_TEMP()
        {
            // Builds the controls and subscribes serial1.DataReceived to serial1_DataReceived, so
            // replies can only be handled after this call.
            InitializeComponent();
        }
        /// <summary>
        /// Runs on whatever thread serial1 raises its event on; the bytes are handed to Candle_data
        /// on the UI thread because that method writes to controls.
        /// </summary>
        private void serial1_DataReceived(object sender, byte[] data)
        {
            // Before the window handle exists Invoke cannot run, so a frame arriving that early is
            // dropped; Invoke also blocks the calling thread until Candle_data returns.
            if (this.IsHandleCreated)//Form的句柄已经被创建
                this.Invoke(new myDelegate(Candle_data), new object[] { data });//子线程处理主线程
        }
        /// <summary>
        /// Same signature as Candle_data, so Invoke can call it with the received array as its
        /// single argument.
        /// </summary>
        private delegate void myDelegate(byte[] receiveData);

        private void Candle_data(byte[] data)
        {
            // A frame needs at least six bytes: start byte, a zero byte, length, command, a fourth
            // header byte and at least one more.
            if (data.Length <= 5) return;
            if ((data[0] != 0x7e) || (data[data.Length - 1] != 0x21)) return;
            int byteindex = 5;
            ushort addr_num=0;
            // The reply codes 0x71, 0x72 and 0x79 pair with the request codes 0x11, 0x12 and 0x19
            // sent by the buttons below; any other command byte is ignored without a message.
            switch (data[3])
            {
                case 0x71:
                    // Walks records until the check bytes and the end byte, the last three of the
                    // frame length from byte 2, not until the end of the array.
                    while (byteindex < data[2] - 3)
                    {
                        // Only checks that the length byte and both address bytes lie inside the
                        // array; the value bytes read by each case are not checked separately.
                        if (data.Length > byteindex + 3)
                        {
                            // Address is high byte first, e.g. bytes 0x04 0x02 give 0x0402, the
                            // upload period record.
                            addr_num = (ushort)((ushort)(data[byteindex + 1] * 0x100) + data[byteindex + 2]);
                            switch (addr_num)
                            {
                                case 0x01:
                                    break;
                                case 0x02:
                                    string s = "";
                                    // The length byte counts itself and the two address bytes, so
                                    // the text is length minus 3 bytes, each turned into one char;
                                    // a record 0x06 0x00 0x04 'A' 'B' 'C' sets the device ID to
                                    // "ABC".
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_gas_code_version.Text = s;
                                    break;
                                case 0x03:
                                    break;
                                case 0x04:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_dev_id.Text = s;
                                    break;
                                case 0x0B:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_hal_version.Text = s;
                                    break;
                                case 0x15:
                                    // Byte +3 of the value is skipped; byte +4 is the unit code,
                                    // which the set frame writes as the unit list index plus 3
                                    // (Mpa 3, Kpa 4).
                                    if (data[byteindex + 4] == 0x03) cb_uint.Text = "Mpa";
                                    else if (data[byteindex + 4] == 0x04) cb_uint.Text = "Kpa";
                                    else if (data[byteindex + 4] == 0x05) cb_uint.Text = "pa";
                                    byte data_p;
                                    data_p = data[byteindex + 5];
                                    // Only the low four bits are tested; when they are 0 to 3 the
                                    // box shows the whole byte as a decimal number.
                                    if ((data_p & 0x0F) < 4)
                                        cb_rpoint.Text = data_p.ToString();
                                    else
                                        cb_rpoint.Text = "请重新输入";
                                    break;
                                case 0x0403:
                                    // A value of 1 selects the second work mode entry; every other
                                    // value, including 0, selects the first.
                                    cb_TP_work_mode.SelectedIndex = (((data[byteindex + 3] * 0x100) + data[byteindex + 4]) == 1) ? 1 : 0;
                                    break;
                                case 0x0402:
                                    // Unsigned 16-bit value, e.g. 0x38 0x40 gives 56 * 256 + 64 =
                                    // 14400.
                                    tb_TP_sleeptime.Text = ((data[byteindex + 3] * 0x100) + data[byteindex + 4]).ToString();
                                    break;
                                case 0x0401:
                                    tB_TP_collect_time.Text = ((ushort)(data[byteindex + 3] * 0x100) + data[byteindex + 4]).ToString();
                                    break;
                                case 0x0411:
                                    // Casting the high part to short makes values with the top bit
                                    // set negative: 0xFF 0x38 gives -256 + 56 = -200, which the
                                    // set frame turns back into the same two bytes.
                                    tb_TP_range_upper2.Text = ((short)(data[byteindex + 3] * 0x100) + data[byteindex + 4]).ToString();
                                    break;
                                case 0x0421:
                                    tb_TP_range_lower2.Text = ((short)(data[byteindex + 3] * 0x100) + data[byteindex + 4]).ToString();
                                    break;
                                case 0x0431:
                                    tb_TP_alarm_upper2.Text = ((short)(data[byteindex + 3] * 0x100) + data[byteindex + 4]).ToString();
                                    break;
                                case 0x0441:
                                    tetb_TP_alarm_upper2.Text = ((short)(data[byteindex + 3] * 0x100) + data[byteindex + 4]).ToString();
                                    break;
                                case 0x0451:
                                    // Only a value of exactly 1 ticks the box.
                                    checkBox_alarm_enable2.Checked = (((data[byteindex + 3] * 0x100) + data[byteindex + 4]) == 1) ? true : false;
                                    break;
                                case 0x0140:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_TP_ip.Text = s;
                                    break;
                                case 0x0141:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_TP_com.Text = s;
                                    break;
                                case 0x0142:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_TP_apn.Text = s;
                                    break;
                                case 0x0144:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_TP_user.Text = s;
                                    break;
                                case 0x0145:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_TP_password.Text = s;
                                    break;
                                case 0x0150:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_mqtt_user.Text = s;
                                    break;
                                case 0x0151:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    tb_mqtt_password.Text = s;
                                    break;
                                case 0x0146:
                                    
                                    break;
                                // 0x01C0 is the NTP record; the set frame writes its low address
                                // byte as decimal 192.
                                case 0x01C0:
                                    s = "";
                                    for (int j = 0; j < data[byteindex] - 3; j++)
                                    {
                                        s += (char)data[byteindex + 3 + j];
                                    }
                                    cb_ntp_ipadress.Text = s;
                                    break;
                            }
                        }
                        // Moves to the next record by its own length byte, so a length that
                        // disagrees with the real record size misaligns every later record.
                        byteindex += (byte)data[byteindex];
                    }
                    // Shown once the loop ends, whatever records were found.
                    MessageBox.Show("读取参数成功");
                    break;
                case 0x72:
                    MessageBox.Show("设置参数成功");
                    break;
                case 0x79:
                    MessageBox.Show("设备重启成功");
                    break;
            }
        }

        //01-读取设备参数
        private void bt_TP_Read_Para_Click(object sender, EventArgs e)
        {
            // Fixed 12-byte request: nine header bytes, two CRC bytes and the end byte.
            byte[] cmd = new byte[12];
            byte p = 0;
            cmd[p++] = 0x7e;
            cmd[p++] = 0x00;
            // Length byte equals the full frame size, matching the 12-byte array.
            cmd[p++] = 12;
            // Command 0x11 requests all parameters; the device answers with command 0x71.
            cmd[p++] = 0x11;
            cmd[p++] = 01;
            cmd[p++] = 0;
            cmd[p++] = 0;
            cmd[p++] = 0;
            cmd[p++] = 0;
            // The count passed is one less than the nine bytes written so far, the same rule the
            // set frame follows with p - 1.
            UInt32 crcval = Lib.CRC.CRC_cheak(cmd, 8, 0x01);
            // CRC goes out low byte first, then high byte.
            cmd[p++] = Convert.ToByte(crcval % 256);
            cmd[p++] = Convert.ToByte(crcval / 256);
            cmd[p++] = 0x21;
            serial1.SendData(cmd);
        }
        //01-设备重启
        private void bt_TP_reboot_Click(object sender, EventArgs e)
        {
            byte[] cmd = new byte[12];
            byte p = 0;
            cmd[p++] = 0x7e;
            cmd[p++] = 0x00;
            cmd[p++] = 12;
            // Same frame as the read request except command 0x19; the device answers with 0x79.
            cmd[p++] = 0x19;
            cmd[p++] = 01;
            cmd[p++] = 0;
            cmd[p++] = 0;
            cmd[p++] = 0;
            cmd[p++] = 0;
            UInt32 crcval = Lib.CRC.CRC_cheak(cmd, 8, 0x01);
            cmd[p++] = Convert.ToByte(crcval % 256);
            cmd[p++] = Convert.ToByte(crcval / 256);
            cmd[p++] = 0x21;
            serial1.SendData(cmd);
        }

       /// <summary>
       /// Fills the boxes with default values locally only; nothing reaches the device until the
       /// set button is pressed, and collection period, unit, decimals, MQTT, NTP, device ID and
       /// alarm enable keep their current values.
       /// </summary>
       private void bt_reset_Click(object sender, EventArgs e)
        {
            
            tb_TP_sleeptime.Text = "14400";
            tb_TP_alarm_upper2.Text = "1800";
            tetb_TP_alarm_upper2.Text = "200";
            tb_TP_range_upper2.Text = "25000";
            tb_TP_range_lower2.Text = "0";

            
            tb_TP_ip.Text = "203.0.113.25";
            tb_TP_com.Text = "1883";
            tb_TP_apn.Text = "CMNET";
            tb_TP_user.Text = "admin";
            tb_TP_password.Text = "123456";
            // This text is the first list entry, index 0, which the set frame sends as work mode
            // 0.
            cb_TP_work_mode.Text = "定时上传";
 
         }

    
        //01-设置下发
        private void bt_TP_Set_Para_Click(object sender, EventArgs e)
        {
            // Oversized buffer; p is a byte, so the finished frame, payload plus three trailing
            // bytes, must stay within 255 bytes.
            byte[] cmd = new byte[256];
            byte p = 0;
            cmd[p++] = 0x7e;
            cmd[p++] = 0x00;
            // Length placeholder, filled in once the payload size is known.
            cmd[p++] = 0x00;
            cmd[p++] = 0x12;
            cmd[p++] = 01;
            // First record starts at byte 5, where the parser also starts: length 5, address
            // 0x0403, then a two-byte value.
            cmd[p++] = 05;
            cmd[p++] = 04;
            cmd[p++] = 03;
            cmd[p++] = 0x00;

            // Work mode value is 0x00 followed by the selected list index.
            cmd[p++] = (byte)cb_TP_work_mode.SelectedIndex;
            cmd[p++] = 05;
            cmd[p++] = 04;
            cmd[p++] = 02;

            // Text must parse as an integer or Convert throws and nothing is sent; only the low 16
            // bits go out, e.g. 14400 becomes 0x38 0x40.
            cmd[p++] = (byte)(Convert.ToInt32(tb_TP_sleeptime.Text) / 0x100);
            cmd[p++] = (byte)(Convert.ToInt32(tb_TP_sleeptime.Text) % 0x100);
            cmd[p++] = 05;
            cmd[p++] = 04;
            cmd[p++] = 01;

            cmd[p++] = (byte)(Convert.ToInt32(tB_TP_collect_time.Text) / 0x100);
            cmd[p++] = (byte)(Convert.ToInt32(tB_TP_collect_time.Text) % 0x100);

            // The unit record is six bytes long: address 0x0015, a zero byte, the unit code and
            // the decimal count.
            cmd[p++] = 0x06;
            cmd[p++] = 0x00;
            cmd[p++] = 0x15;
            cmd[p++] = 0;
            cmd[p++] = (byte)(cb_uint.SelectedIndex + 3);
            // Sends the list index, which equals the digit shown since the items are "0" to "3".
            cmd[p++] = (byte)cb_rpoint.SelectedIndex;

            // Text must fit Int16 (-32768 to 32767) or Convert throws; negative values are sent as
            // their two's-complement bytes, e.g. -200 becomes 0xFF 0x38.
            UInt16 vtemp = (UInt16)Convert.ToInt16(tb_TP_range_upper2.Text);
            cmd[p++] = 0x05;
            cmd[p++] = 0x04;
            cmd[p++] = 0x11;
            cmd[p++] = (byte)(vtemp/ 256);
            cmd[p++] = (byte)(vtemp % 256);
            vtemp = (UInt16)Convert.ToInt16(tb_TP_range_lower2.Text);
            cmd[p++] = 0x05;
            cmd[p++] = 0x04;
            cmd[p++] = 0x21;
            cmd[p++] = (byte)(vtemp / 256);
            cmd[p++] = (byte)(vtemp % 256);

            vtemp = (UInt16)Convert.ToInt16(tb_TP_alarm_upper2.Text);
            cmd[p++] = 0x05;
            cmd[p++] = 0x04;
            cmd[p++] = 0x31;
            cmd[p++] = (byte)(vtemp / 256);
            cmd[p++] = (byte)(vtemp % 256);
            vtemp = (UInt16)Convert.ToInt16(tetb_TP_alarm_upper2.Text);
            cmd[p++] = 0x05;
            cmd[p++] = 0x04;
            cmd[p++] = 0x41;
            cmd[p++] = (byte)(vtemp / 256);
            cmd[p++] = (byte)(vtemp % 256);

            cmd[p++] = 0x05;
            cmd[p++] = 0x04;
            cmd[p++] = 0x51;
            cmd[p++] = 0x00;
            // Alarm enable is sent as 0x00 0x01 when ticked, 0x00 0x00 otherwise, matching the
            // parser's test for 1.
            if (checkBox_alarm_enable2.Checked)
                cmd[p++] = 0x01;
            else
                cmd[p++] = 0x00;


            //GPRS
            byte[] buffer = Encoding.ASCII.GetBytes(tb_TP_ip.Text);
            // Each text record is length (text bytes plus 3), address 0x01xx, then the ASCII
            // bytes; characters outside ASCII are encoded as '?', and empty text gives a
            // three-byte record with no value.
            byte temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            cmd[p++] = 0x40;
            // Bytes are copied at p + i before p moves past them, so the length and address bytes
            // stay in front.
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;

            buffer = Encoding.ASCII.GetBytes(tb_TP_com.Text);
            temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            cmd[p++] = 0x41;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;


            buffer = Encoding.ASCII.GetBytes(tb_TP_apn.Text);
            temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            cmd[p++] = 0x42;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;

            buffer = Encoding.ASCII.GetBytes(tb_TP_user.Text);
            temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            cmd[p++] = 0x44;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;


            buffer = Encoding.ASCII.GetBytes(tb_TP_password.Text);
            temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            cmd[p++] = 0x45;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;

            //以下是mqtt
            buffer = Encoding.ASCII.GetBytes(tb_mqtt_user.Text);
            temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            cmd[p++] = 0x50;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;

            buffer = Encoding.ASCII.GetBytes(tb_mqtt_password.Text);
            temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            cmd[p++] = 0x51;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;

            //NTP
            buffer = Encoding.ASCII.GetBytes(cb_ntp_ipadress.Text);
            temp = (byte)buffer.Length;
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x01;
            // Decimal 192 is 0xC0, so this record's address is 0x01C0, the one the parser maps to
            // the NTP box.
            cmd[p++] = 192;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;

            //DEVICE ID
            buffer = Encoding.ASCII.GetBytes(tb_dev_id.Text);
            temp = (byte)buffer.Length;
            // Device ID uses address 0x0004, the address the parser reads into tb_dev_id.
            cmd[p++] = (byte)(temp + 3);
            cmd[p++] = 0x00;
            cmd[p++] = 0x04;
            for (int i = 0; i < temp; i++)
                cmd[p + i] = buffer[i];
            p += (byte)temp;



            // Total length is the payload end plus two CRC bytes and the end byte.
            cmd[2] = (byte)(p + 3);
            UInt32 crcval = Lib.CRC.CRC_cheak(cmd, (uint)(p - 1), 0x01);
            cmd[p++] = Convert.ToByte(crcval % 256);
            cmd[p++] = Convert.ToByte(crcval / 256);
            cmd[p++] = 0x21;
            // Only the p bytes actually built are sent, not the whole 256-byte buffer.
            byte[] cmd_send = new byte[p];
            for (int i = 0; i < p; i++)
                cmd_send[i] = cmd[i];
            serial1.SendData(cmd_send);
        }

        private void PRESS_TEMP_Load(object sender, EventArgs e)
        {

        }
    }
}
