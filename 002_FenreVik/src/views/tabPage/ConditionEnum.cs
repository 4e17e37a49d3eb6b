namespace FenreVik.views.tabPage
{
    /// <summary>
    /// 联动条件代码（ConditionDic 的值）
    /// </summary>
    public enum ConditionEnum
    {
        温度_低于 = 1,
        温度_高于 = 2,
        电压_低于 = 3,
        电压_高于 = 4,
        DTU重启 = 5,
        周期 = 6,
        定时 = 7,
        倒计时 = 8,
        按键 = 255
    }

    /// <summary>
    /// 联动条件的输入寄存器代码
    /// </summary>
    public enum ConditionCbox3InputRegEnum
    {
        温度 = 80,
        电压 = 88,
        电压2 = 89,
        电流 = 96,
        电流2 = 97,
        DTU重启 = 104,
        周期 = 107,
        定时器 = 108
    }
}
