namespace FenreVik.tool.CallBack
{
    /// <summary>
    /// 发送指令的回调
    /// </summary>
    public delegate void SendCmdCallBack(byte[] cmd);
}
