/*
 * Wraps raw Modbus byte arrays and log entries in their event types and triggers them on the
 * default HpEventBus. Callers can then publish outgoing frames, received frames or log messages
 * without building the event objects themselves.
 */
using FenreVik.EventBus;
using FenreVik.model;

namespace FenreVik.tool
{
    public static  class EventbusHelper
    {
        /// <summary>
        /// Outgoing bytes become a ModbusSendData event, and incoming bytes a ModbusRevData event.
        /// </summary>
        public static void SendEventbusData(byte[] bytes)
        {
            ModbusSendData data = new ModbusSendData();
            data.ModbusData = bytes;
            HpEventBus.EventBus.Default.Trigger(data);
        }

        public static void RevEventbusData(byte[] bytes)
        {
            ModbusRevData data = new ModbusRevData();
            data.ModbusData = bytes;
            HpEventBus.EventBus.Default.Trigger(data);
        }

        public static void LogMsg(LogMsgItem msgItem)
        {
            EventBus.LogMsg data = new EventBus.LogMsg();
            data.msgItem = msgItem;
            HpEventBus.EventBus.Default.Trigger(data);
        }
    }
}
