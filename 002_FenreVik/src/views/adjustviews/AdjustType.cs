namespace FenreVik.views.adjustviews
{
    /// <summary>
    /// 校准项。AdjustItem 按它选标题和寄存器：温度 0x00B7，电流1/2 0x00D7/0x00D9，电压1/2 0x00C7/0x00C9。
    /// Adjust_Temperature 须为首项（默认值）。
    /// </summary>
    public enum AdjustType
    {
        Adjust_Temperature,
        Adjust_Electricity1,
        Adjust_Electricity2,
        Adjust_Voltmeter1,
        Adjust_Voltmeter2
    }
}
