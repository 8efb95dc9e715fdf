/*
 * Lets a window drive either transport through one receive event, one send call and one cleanup
 * call.
 */
namespace UDP_Server.Lib.接口
{
    /// <summary>
    /// 通信接口：串口和UDP共有的接收事件、发送和关闭
    /// </summary>
    public interface ICommunication
    {
        event Even.DataReceivedHandler DataReceived;

        bool SendData(byte[] data);

        void ClearSelf();
    }
}
