using System.Windows.Forms;

namespace FenreVik.views
{
    /// <summary>
    /// 图表区：ControlPanel 把表盘面板和温度计面板放在这里
    /// </summary>
    public class ChartPanel : Panel
    {
    }
}
