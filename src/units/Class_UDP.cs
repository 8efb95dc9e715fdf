using System;
using System.Configuration;
using System.Net.Sockets;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace UDP_Server.units
{
    public class Class_UDP
    {
        static private int LocalPort = 1998;//本地端口号
        static private int RemotePort = 1999; //远程端口号

        //声明一个data_receive_udp事件
        public event Lib.Even.DataReceivedHandler DataReceived;

        /// <summary>
        /// These fields are static, so every instance shares one socket and one open flag, and the
        /// local port is bound only once per process.
        /// </summary>
        static private bool my_socket_open = false;

        static private Socket my_socket;
        static private IPEndPoint m_RemoteEP;

        static private byte[] receivebuffer;//用于存储接收到的数据

        static private SocketAsyncEventArgs ReceiveSocketArgs;
        static private SocketAsyncEventArgs SendSocketArgs;
        /// <summary>
        /// 初始化
        /// </summary>
        public void Initialize()
        {
            if (!my_socket_open)//如果socket未打开
            {
                IPEndPoint local_ep = new IPEndPoint(IPAddress.Any, LocalPort);//本地IP协议端口号
                my_socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);//创建socket
                

                // Binding fails if another program already holds the local port; the socket is
                // closed and the exception propagates to the caller.
                try
                {
                    my_socket.Bind(local_ep);
                }
                catch
                {
                    my_socket.Close();
                    throw;
                }

                m_RemoteEP = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["RemoteIP"]), RemotePort);//远程
                //可以广播数据包
                my_socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                // A datagram longer than 1024 bytes does not fit, and the receive reports an error
                // instead of success.
                receivebuffer = new byte[1024];//以1KB为一个存储单位

                //从IAsyncResult接口提供异步操作状态信息，由异步操作结果构成
                //异步接收动作的类型实例
                ReceiveSocketArgs = new SocketAsyncEventArgs(); //创建Socket的异步套接字上下文
                ReceiveSocketArgs.RemoteEndPoint = local_ep;//远程IP协议端口号
                ReceiveSocketArgs.SetBuffer(receivebuffer, 0, receivebuffer.Length);
                 //异步接收或异步发送完成时，将调用该函数
                ReceiveSocketArgs.Completed += new EventHandler<SocketAsyncEventArgs>(ReceiveSocketArgs_Completed);


                SendSocketArgs = new SocketAsyncEventArgs();
                SendSocketArgs.Completed += new EventHandler<SocketAsyncEventArgs>(SendSocketArgs_Completed);

                Listener();//开始监听
                // The flag is only set after listening starts, so if Bind throws, a later
                // Initialize tries again.
                my_socket_open = true;//socket已经打开
            }
        }

        /// <summary>
        /// 开始接收
        /// </summary>
        public void StartReceive()
        {
            try
            {
                // A false return means the receive finished synchronously and Completed will not
                // fire, so the result is handled here, on a thread-pool thread, so that the
                // StartReceive it calls again does not grow this stack.
                if (!my_socket.ReceiveFromAsync(ReceiveSocketArgs)) //异步接收，如果I/O未完成，不会阻塞当前线程
                {
                    ThreadPool.QueueUserWorkItem(o => processReceived(ReceiveSocketArgs));
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 异步接收或异步发送完成时，将调用该函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReceiveSocketArgs_Completed(object sender, SocketAsyncEventArgs e)
        {
            //返回在套接字上完成的最后一个操作的类型
            if (e.LastOperation == SocketAsyncOperation.ReceiveFrom) //如果最后一次操作是接收
            {
                processReceived(e);                 //当接收到数据时，调用processReceived函数
            }
            else
            {
                throw new ArgumentException("The last operation completed on the socket was not a receive");
            }
        }

        private void processReceived(SocketAsyncEventArgs e)
        {
            //发送数据：如果已从套接字异步读取了0个字节，则返回0，表示套接字已关闭，接收数据：如果接收数据成功
            if (e.BytesTransferred > 0 && e.SocketError == SocketError.Success)
            {
                int count = e.BytesTransferred;//获取接收到的字节数
                string str = Encoding.ASCII.GetString(e.Buffer, 0, count); //将缓冲区数据由字节转为字符串

                // 如果订阅了事件，执行异步调用，返回一个不会阻塞当前线程的IAsyncResult接口
                if (DataReceived != null)
                {
                    // Subscribers get their own copy of the count bytes received, since the next
                    // receive reuses the buffer, and the handler runs on a thread-pool thread, so
                    // touching form controls from it needs Invoke.
                    byte[] data = new byte[count];
                    Array.Copy(e.Buffer, data, count);
                    DataReceived.BeginInvoke(null, data, null, null);
                }
            }
            // The receive is re-armed even after an empty or failed datagram, so one bad read does
            // not end the listening loop.
            StartReceive();//异步接收函数，I/O未完成时，不会阻塞当前线程
        }

        /// <summary>
        /// 异步发送完成时，将调用该函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendSocketArgs_Completed(object sender, SocketAsyncEventArgs e)
        {
            //发生在异步发送操作完成时
            if (e.LastOperation == SocketAsyncOperation.SendTo)
            {
            }
            else
            {
                throw new ArgumentException("The last operation completed on the socket was not a send");
            }
        }

        /// <summary>
        /// 数据发送函数
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool SendData(byte[] data)
        {
            IPEndPoint sendip = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["RemoteIP"]), RemotePort);
            try
            {
                SendSocketArgs.SetBuffer(data, 0, data.Length);//存储要发送的数据
                SendSocketArgs.RemoteEndPoint = m_RemoteEP;

                // The send is synchronous, so on failure the exception text is shown in a message
                // box and the method returns false.
                my_socket.SendTo(data, sendip);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 监听函数——异步接收
        /// </summary>
        public void Listener()
        {
            StartReceive(); //异步接收函数,I/O未完成时，而是立即返回true
        }

        /// <summary>
        /// 关闭请求连接
        /// </summary>
        public void ClearSelf()
        {
            my_socket.Close();
            // Clearing the flag lets a later Initialize create and bind a new socket.
            my_socket_open = false;
        }

    }
}
