/*
 * Numeric codes for rule condition types and condition input registers; ConditionView tests the
 * reply's type byte against 1–8 and 255, and its threshold input byte against 80, 88, 89, 96 and
 * 97.
 */
namespace FenreVik.views.tabPage
{
    /// <summary>
    /// 联动条件代码（ConditionDic 的值）
    /// </summary>
    public enum ConditionEnum
    {
        DO正向跟随DI = 1,
        DO反向跟随DI = 2,
        大于或等于阈值 = 3,
        小于或等于阈值 = 4,
        定点任务单次执行 = 5,
        定点任务循环执行 = 6,
        周期任务定时执行 = 7,
        周期任务立即执行 = 8,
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
