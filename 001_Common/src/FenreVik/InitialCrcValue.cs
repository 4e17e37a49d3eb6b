namespace FenreVik
{
    /// <summary>
    /// CRC-16/CCITT start values for Crc16Ccitt.
    /// </summary>
    public enum InitialCrcValue
    {
        Zeros = 0x0000,
        NonZero1 = 0xffff,
        NonZero2 = 0x1D0F
    }
}
