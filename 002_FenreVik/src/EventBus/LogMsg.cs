/*
 * Event payload that carries one LogMsgItem to its handlers.
 */
using FenreVik.model;

namespace FenreVik.EventBus
{
    /// <summary>
    /// 日志输出
    /// </summary>
    public class LogMsg
    {
        public LogMsgItem msgItem;
    }
}
