using FenreVik.tool;
using FenreVik.views.reportviews;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenreVik.views.tabPage
{
    /// <summary>
    /// 上报通道。成员名就是界面上显示的通道名（VoltageReportView 用它做标签前缀）。
    /// </summary>
    public enum ReportType
    {
        电压1,
        电压2
    }

    /// <summary>
    /// 主动上报页：传感器类型 3 有两个电压通道，各一行 VoltageReportView。
    /// 上报设置尚无寄存器，所以不读取任何数据。
    /// </summary>
    public class ReportView : UserControl, ViewInterface
    {
        private int? sersorTypeId;

        public ReportView(int? modelId, int? sersorTypeId)
        {
            this.sersorTypeId = sersorTypeId;
            InitializeComponent();
            InitView();
        }

        private void InitView()
        {
            if (sersorTypeId == 3)
            {
                AddItem(ReportType.电压1);
                AddItem(ReportType.电压2);
            }
        }

        private void AddItem(ReportType reportType)
        {
            VoltageReportView item = new VoltageReportView(reportType) { Dock = DockStyle.Top };
            Controls.Add(item);
            // Docked controls are laid out from the last one in the collection, so each new row
            // is moved to the front of the collection to sit below the rows before it.
            item.BringToFront();
        }

        public List<byte[]> BuildCmdList()
        {
            return new List<byte[]>();
        }

        /// <summary>
        /// The rows' texts are fixed Chinese built from the channel names; there is nothing to
        /// switch.
        /// </summary>
        public void SwitchLanguage()
        {
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = Color.FromArgb(248, 248, 248);
            Name = "ReportView";
            Padding = new Padding(20);
            Size = new Size(700, 600);
            ResumeLayout(false);
        }
    }
}
