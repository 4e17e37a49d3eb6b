namespace FenreVik.control
{
    /// <summary>
    /// UCMeter 文字的位置
    /// </summary>
    public enum MeterTextLocation
    {
        /// <summary>
        /// 不显示文字
        /// </summary>
        None
    }
}
