namespace FenreVik.EventBus
{
    /// <summary>
    /// 待发送的指令
    /// </summary>
    public class ModbusSendData
    {
        /// <summary>
        /// 功能码起的指令，不含设备地址和CRC
        /// </summary>
        public byte[] ModbusData;
    }
}
