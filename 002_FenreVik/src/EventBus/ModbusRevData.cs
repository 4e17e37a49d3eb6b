namespace FenreVik.EventBus
{
    /// <summary>
    /// 设备应答
    /// </summary>
    public class ModbusRevData
    {
        /// <summary>
        /// 应答数据：去掉地址、功能码、字节数和CRC
        /// </summary>
        public byte[] ModbusData;

        /// <summary>
        /// 对应的请求：去掉地址和功能码，前两字节为起始寄存器
        /// </summary>
        public byte[] CmdData;
    }
}
