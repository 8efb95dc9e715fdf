namespace UDP_Server.Lib.Even
{
    //接收数据事件委托
    public delegate void DataReceivedHandler(object sender, byte[] data);
}
