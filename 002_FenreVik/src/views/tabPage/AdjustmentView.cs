using FenreVik.EventBus;
using FenreVik.tool;
using FenreVik.views.adjustviews;
using HpEventBus;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace FenreVik.views.tabPage
{
    /// <summary>
    /// 校准页（型号 3、5）：温度一行，传感器类型 2 加电流1、电流2，类型 3 加电压1、电压2。
    /// 每行的斜率、偏移量存在该项寄存器起的两个寄存器里。
    /// </summary>
    public class AdjustmentView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// 各校准项的起始寄存器，与 AdjustItem 写入和匹配回复的寄存器相同
        /// </summary>
        private static readonly Dictionary<AdjustType, byte> RegisterDic = new Dictionary<AdjustType, byte>()
        {
            { AdjustType.Adjust_Temperature, 0xB7 },
            { AdjustType.Adjust_Electricity1, 0xD7 },
            { AdjustType.Adjust_Electricity2, 0xD9 },
            { AdjustType.Adjust_Voltmeter1, 0xC7 },
            { AdjustType.Adjust_Voltmeter2, 0xC9 }
        };

        private int? sersorTypeId;
        private List<AdjustType> adjustTypes = new List<AdjustType>();
        private List<AdjustItem> items = new List<AdjustItem>();

        public AdjustmentView(int? modelId, int? sersorTypeId)
        {
            this.sersorTypeId = sersorTypeId;
            InitializeComponent();
            InitView();
        }

        private void InitView()
        {
            AddItem(AdjustType.Adjust_Temperature);
            // The same split as the meters in ControlPanel: type 2 has two currents, type 3 two
            // voltages.
            if (sersorTypeId == 2)
            {
                AddItem(AdjustType.Adjust_Electricity1);
                AddItem(AdjustType.Adjust_Electricity2);
            }
            else if (sersorTypeId == 3)
            {
                AddItem(AdjustType.Adjust_Voltmeter1);
                AddItem(AdjustType.Adjust_Voltmeter2);
            }
        }

        private void AddItem(AdjustType adjustType)
        {
            AdjustItem item = new AdjustItem(adjustType) { Dock = DockStyle.Top };
            Controls.Add(item);
            // Docked controls are laid out from the last one in the collection, so each new row
            // is moved to the front of the collection to sit below the rows before it.
            item.BringToFront();
            adjustTypes.Add(adjustType);
            items.Add(item);
        }

        /// <summary>
        /// 每行读两个寄存器：斜率、偏移量
        /// </summary>
        public List<byte[]> BuildCmdList()
        {
            List<byte[]> list = new List<byte[]>();
            foreach (AdjustType adjustType in adjustTypes)
            {
                list.Add(new byte[] { 0x03, 0x00, RegisterDic[adjustType], 0x00, 0x02 });
            }
            return list;
        }

        /// <summary>
        /// Each row picks out the reply to its own register.
        /// </summary>
        public void HandleEvent(ModbusRevData eventData)
        {
            foreach (AdjustItem item in items)
            {
                item.HandleEvent(eventData);
            }
        }

        public void SwitchLanguage()
        {
            foreach (AdjustItem item in items)
            {
                item.SwitchLanguage();
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            BackColor = Color.FromArgb(248, 248, 248);
            Name = "AdjustmentView";
            Padding = new Padding(20);
            Size = new Size(700, 600);
            ResumeLayout(false);
        }
    }
}
