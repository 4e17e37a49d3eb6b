/*
 * Describes one command for the serial queue. The command is held either as text or as a byte
 * array, and CmdTypes names which of the two is filled. CmdSource gives the origin codes stored in
 * CmdFrom. GetCmdStr turns either form into text for logging.
 */
using System;

namespace FenreVik.model
{
    /// <summary>
    /// 指令模型
    /// </summary>
    public class CmdItem
    {
        /// <summary>
        /// 指令的来源：0=主设置命令，1=主获取命令，2=日志操作指令
        /// 使用场合是在其他请求数据获取进行中，有命令操作时请求发送操作指令
        /// 在操作日志查看的过程中，可能会有进度发生中断，待串口恢复时日志查看恢复时，需要按照指令来源继续进行操作
        ///  规则：
        ///         CmdSet:串口正常后需要重新发送主操作命令
        ///         CmdGet:被中断的请求指令不再回复，请求队列中的后续指令继续发送
        ///         CmdLog:下一条指令为该指令，继续下载数据
        /// </summary>
        public int CmdFrom;

        /// <summary>
        /// 指令类型: 字符串或者字节数组
        /// </summary>
        public string CmdType;

        /// <summary>
        /// 指令字符串，可以是字符串或者 HEX 的字节数组
        /// </summary>
        public string CmdTxt;

        /// <summary>
        /// 指令数据
        /// </summary>
        public byte[] CmdBytes;
        /// <summary>
        /// Only CmdTxt is set, so CmdBytes stays null. CmdFrom keeps the int default 0, which
        /// equals CmdSource.CmdSet.
        /// </summary>
        public CmdItem(string cmdTxt)
        {
            CmdTxt = cmdTxt;
            CmdType = CmdTypes.CmdStr;
        }
        public CmdItem(byte[] cmdBytes)
        {
            CmdBytes = cmdBytes;
            CmdType = CmdTypes.CmdBytes;
        }
        public string GetCmdStr()
        {
            if (CmdType == CmdTypes.CmdBytes)
            {
                // The bytes {0x0A, 0xFF} become "0A-FF" and then "0A FF". ToUpper changes nothing
                // here, since BitConverter already writes upper-case hex digits.
                return BitConverter.ToString(CmdBytes, 0).Replace("-", " ").ToUpper();
            }
            else
            {
                return CmdTxt;
            }
        }
    }

    /// <summary>
    /// 定值-指令类型
    /// </summary>
    public static class CmdTypes
    {
        public static string CmdStr = "string";
        public static string CmdBytes = "byte";
    }

    public static class CmdSource
    {
        public static int CmdSet = 0;
        public static int CmdGet = 1;
        public static int CmdLog = 2;
    }
}
