/*
 * Builds one entry for the communication log. An entry holds the command, a MsgType code, optional
 * sender and receiver names, and a time string taken when the entry is created. The constructor
 * overloads accept a CmdItem, a text or a byte array, with or without a type and endpoints; a text
 * or byte array is wrapped in a new CmdItem. MsgType lists the type codes.
 */
using Common.tool;
using System;

namespace FenreVik.model
{
    /// <summary>
    /// 日志消息
    /// </summary>
    public class LogMsgItem
    {
        /// <summary>
        /// 类型（如：发送、应答）
        /// </summary>
        public int Type; 
        
        /// <summary>
        /// 消息体
        /// </summary>
        public CmdItem Cmd;

        /// <summary>
        /// 发送者
        /// </summary>
        public string Sender;

        /// <summary>
        /// 接收者
        /// </summary>
        public string Receiver;
        
        /// <summary>
        /// 时间戳
        /// </summary>
        public string TimeStr;

        public LogMsgItem(CmdItem item, int msgType)
        {
            Cmd = item;
            Type = msgType;
            // TimeStr is fixed when the entry is built, not when it is later shown.
            TimeStr = Utils.GetTimeStr();
        }
        /// <summary>
        /// Without msgType, Type stays at the int default 0, which is MsgType.Tmsg. Sender and
        /// Receiver stay null.
        /// </summary>
        public LogMsgItem(CmdItem item)
        {
            Cmd = item;
            TimeStr = Utils.GetTimeStr();
        }
        public LogMsgItem(CmdItem item, int msgType, string Sender, string Receiver)
        {
            Cmd = item;
            Type = msgType;
            this.Sender = Sender;
            this.Receiver = Receiver;
            TimeStr = Utils.GetTimeStr();
        }
        /// <summary>
        /// The text is wrapped as a string CmdItem, so GetCmdStr later returns it unchanged.
        /// </summary>
        public LogMsgItem(string msg, int msgType)
        {
            Cmd = new CmdItem(msg);
            Type = msgType;
            TimeStr = Utils.GetTimeStr();
        }
        /// <summary>
        /// The bytes are wrapped as a byte CmdItem, so the log shows them as space-separated hex
        /// through GetCmdStr.
        /// </summary>
        public LogMsgItem(byte[] bytes, int msgType)
        {
            Cmd = new CmdItem(bytes);
            Type = msgType;
            TimeStr = Utils.GetTimeStr();
        }
        public LogMsgItem(CmdItem item, string Sender, string Receiver)
        {
            Cmd = item;
            this.Sender = Sender;
            this.Receiver = Receiver;
            TimeStr = Utils.GetTimeStr();
        }
        public LogMsgItem(string msg, int msgType, string Sender, string Receiver)
        {
            Cmd = new CmdItem(msg);
            Type = msgType;
            this.Sender = Sender;
            this.Receiver = Receiver;
            TimeStr = Utils.GetTimeStr();
        }
        public LogMsgItem(byte[] bytes, int msgType, string Sender, string Receiver)
        {
            Cmd = new CmdItem(bytes);
            Type = msgType;
            this.Sender = Sender;
            this.Receiver = Receiver;
            TimeStr = Utils.GetTimeStr();
        }
    }

    /// <summary>
    /// 日志类型
    /// </summary>
    public static class MsgType
    {
        /// <summary>
        /// 发送命令
        /// </summary>
        public static int Tmsg = 0;

        /// <summary>
        /// 接收命令
        /// </summary>
        public static int Rmsg = 1;

        /// <summary>
        /// 提示信息
        /// </summary>
        public static int Hint = 2;

        /// <summary>
        /// 警告信息
        /// </summary>
        public static int Warn = 3;

        /// <summary>
        /// 操作成功后的提示
        /// </summary>
        public static int Success = 4;
    }
}
