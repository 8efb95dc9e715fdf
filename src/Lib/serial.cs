/*
 * Wraps a SerialPort in a user control: the user picks a port and baud rate, the button opens or
 * closes it, SendData writes bytes out, and received bytes go to DataReceived subscribers. The one
 * ComDevice instance is shared by the button handler, the receive handler, SendData and ClearSelf,
 * so the port must be opened with the button before SendData can succeed. When serial data
 * arrives, Com_DataReceived sleeps 600 ms, reads every byte then buffered into one array, and
 * invokes the stored handler with this control as sender.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;

namespace UDP_Server.Lib
{
    public partial class serial : UserControl, 接口.ICommunication 
    {
        //自定义事件
        private Even.DataReceivedHandler handlereceived;
        //串口
        private SerialPort ComDevice = new SerialPort();
        //构造函数
        public serial()
        {
            InitializeComponent();//窗体初始化

            drpComList.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());//添加想用的串口
            // With no ports found nothing is selected and the button keeps the disabled state set
            // in InitializeComponent, so btnCom_Click never runs with a null SelectedItem.
            if (drpComList.Items.Count > 0)
            {
                drpComList.SelectedIndex = 0;
                this.btnCom.Enabled = true;
            }

            // Index 5 is the sixth list entry, 9600, used as the default baud rate.
            this.drpBaudRate.SelectedIndex = 5;
          
            // The handler is attached once to the port object, so it keeps firing across repeated
            // open and close cycles.
            this.ComDevice.DataReceived += new SerialDataReceivedEventHandler(Com_DataReceived);//事件中调用Com_DataReceived
          
        }
        #region 事件
        public event Even.DataReceivedHandler DataReceived//用来定义一个事件
        {
            add     //用于为事件添加处理程序
            {
                // Lock-free add: take a snapshot, combine, and store only if the field still holds
                // the snapshot; if another thread changed it, CompareExchange returns the newer
                // value and the loop retries with it.
                Even.DataReceivedHandler o2, o1;
                o1 = this.handlereceived;
                do
                {
                    o2 = o1;
                    Even.DataReceivedHandler o3 = (Even.DataReceivedHandler)Delegate.Combine(o2, value);
                    o1 = System.Threading.Interlocked.CompareExchange<Even.DataReceivedHandler>
                            (ref this.handlereceived, o3, o2);//比较两个参数，并基于比较结果用第三个参数与第一个参数相等则与第一个参数，不相等与第二个参数
                } while (o1 != o2);
            }
            remove      //用于删除事件添加处理程序
            {
                Even.DataReceivedHandler o2, o1;
                o1 = this.handlereceived;
                do
                {
                    o2 = o1;
                    // Same retry loop as add; Delegate.Remove returns the list unchanged when
                    // value is not in it, so removing an unknown handler has no effect.
                    Even.DataReceivedHandler o3 = (Even.DataReceivedHandler)Delegate.Remove(o2, value);
                    o1 = System.Threading.Interlocked.CompareExchange<Even.DataReceivedHandler>
                            (ref this.handlereceived, o3, o2);
                } while (o1 != o2);
            }
        }

       
        #endregion
        #region 窗体按钮功能实现
        //打开关闭按钮功能实现
        private void btnCom_Click(object sender, EventArgs e)
        {
            if (!this.ComDevice.IsOpen)//如果端口未开
            {
                this.ComDevice.PortName = this.drpComList.SelectedItem.ToString();
                this.ComDevice.BaudRate = Convert.ToInt32(this.drpBaudRate.SelectedItem.ToString());
                // Framing is fixed at 8 data bits, no parity and one stop bit; only port and baud
                // come from the UI.
                this.ComDevice.Parity = Parity.None;
                this.ComDevice.DataBits = 8;
                this.ComDevice.StopBits = StopBits.One;

               

                try
                {
                    this.ComDevice.Open();
                }
                catch (Exception ex)
                {
                    // The early return skips the button, light and combo-box updates, leaving the
                    // UI in its closed state.
                    MessageBox.Show(ex.Message, "错误",
                                     MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;

                }

                this.btnCom.Text = "关闭串口";
                //更换亮灯图片
                
                this.picComStatus.BackgroundImage = UDP_Server.Properties.Resources.greenlight;
            }
            else//如果端口已开
            {
                try
                {
                    // Text and light are reset below even if Close throws; the combo boxes then
                    // follow the real IsOpen value.
                    this.ComDevice.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.btnCom.Text = "打开串口";
                //更换亮灯图片
                
                this.picComStatus.BackgroundImage =UDP_Server.Properties.Resources.redlight;
            }

            // Port and baud selectors are locked while open so settings cannot change under an
            // open port.
            this.drpComList.Enabled = !this.ComDevice.IsOpen;
            this.drpBaudRate.Enabled = !this.ComDevice.IsOpen;


        }
        #endregion
        //数据接收事件处理
        private void Com_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            //这里可以允许一个延时，保证数据字符全部送出
            Thread.Sleep(600);

            //将接收的字符转化为byte型数组
            byte[] readdata = new byte[ComDevice.BytesToRead];

            //将数据读入
            this.ComDevice.Read(readdata, 0, readdata.Length);

            //调用事件来形参返回数据
            if (this.handlereceived != null)
                this.handlereceived(this, readdata);
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data">数组</param>
        /// <returns></returns>
        public bool SendData(byte[] data)
        {
            // Returns true only after Write completes; a closed port or a thrown exception shows a
            // message box and falls through to false.
            if (ComDevice.IsOpen)   //判断串口是否打开，打开则发送
            {
                try
                {
                    ComDevice.Write(data, 0, data.Length);
                    return true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误",
                           MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("串口未打开", "错误",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        public void ClearSelf()
        {
            if (ComDevice.IsOpen)
            {
                ComDevice.Close();   //判断串口是否打开，打开则关闭			
            }
        }
    }
}
