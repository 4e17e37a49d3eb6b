namespace Common.enums
{
    /// <summary>
    /// Serial baud rates, valued at the rate itself (Utils.baudRateListByUsual).
    /// </summary>
    public enum BaudRate
    {
        B1200 = 1200,
        B1800 = 1800,
        B2400 = 2400,
        B3600 = 3600,
        B4800 = 4800,
        B7200 = 7200,
        B9600 = 9600,
        B14400 = 14400,
        B19200 = 19200,
        B38400 = 38400,
        B57600 = 57600,
        B115200 = 115200,
        B230400 = 230400,
        B460800 = 460800
    }
}
