using Common.tool;
using FenreVik.EventBus;
using HpEventBus;
using Sunny.UI;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace FenreVik.views
{
    /// <summary>
    /// 温度计面板，型号 3、5 显示在表盘面板旁边。
    /// 数据来自 03 00 50 00 08 的回复：第 n 项取第 n 个寄存器（0x0050 起），
    /// 设备的温度值是 百分之一度 + 10000，显示为 (raw - 10000) / 100 ℃。
    /// </summary>
    public class ThermometerPanel : UserControl, IEventHandler<ModbusRevData>
    {
        private const int ItemWidth = 160;
        private UIPanel[] items = new UIPanel[2];
        private Label[] titleLabels = new Label[2];
        private Label[] valueLabels = new Label[2];
        private Thermometer[] thermometers = new Thermometer[2];

        public ThermometerPanel()
        {
            InitializeComponent();
            SwitchLanguage();
        }

        /// <summary>
        /// 只有 1、2 两项
        /// </summary>
        public void InitItem(int index, bool visible)
        {
            if (index == 1 || index == 2)
            {
                items[index - 1].Visible = visible;
            }
        }

        /// <summary>
        /// 摄氏度 = (raw - 10000) / 100，与联动条件里温度阈值的编码相同。
        /// 例如 12550 为 25.5 ℃，9000 为 -10 ℃。
        /// </summary>
        private static decimal ToCelsius(byte[] raw)
        {
            return (Utils.bytes2Int(raw) - 10000) / 100m;
        }

        private void SetValue(int index, decimal value)
        {
            thermometers[index - 1].Value = value;
            valueLabels[index - 1].Text = value.ToString("0.00");
        }

        public void HandleEvent(ModbusRevData eventData)
        {
            // Replies arrive on the caller's thread, so the update is queued to the UI thread.
            this.BeginInvoke(new Utils.UpdateDelegate(() =>
            {
                var data = eventData.ModbusData;
                var send = eventData.CmdData;
                if (send.Length > 0 && send[0] == 0x00 && send[1] == 0x50)
                {
                    SetValue(1, ToCelsius(data.Take(2).ToArray()));
                    SetValue(2, ToCelsius(data.Skip(2).Take(2).ToArray()));
                }
            }));
        }

        public void SwitchLanguage()
        {
            titleLabels[0].Text = LangResx.Common.Adjust_Temperature + "（℃）";
            titleLabels[1].Text = LangResx.Common.Adjust_Temperature + "2（℃）";
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // Item 2 is added first so that, docked left, item 1 ends up leftmost.
            for (int i = 1; i >= 0; i--)
            {
                titleLabels[i] = new Label
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Top,
                    Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134),
                    Height = 30,
                    Name = "TitleLabel" + (i + 1),
                    TextAlign = ContentAlignment.MiddleCenter
                };
                valueLabels[i] = new Label
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Bottom,
                    Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134),
                    Height = 30,
                    Name = "ValueLabel" + (i + 1),
                    Text = "0.00",
                    TextAlign = ContentAlignment.MiddleCenter
                };
                thermometers[i] = new Thermometer
                {
                    BackColor = Color.Transparent,
                    Dock = DockStyle.Fill,
                    Name = "Thermometer" + (i + 1)
                };
                items[i] = new UIPanel
                {
                    Dock = DockStyle.Left,
                    FillColor = Color.White,
                    FillColor2 = Color.FromArgb(248, 248, 248),
                    Name = "uiPanel" + (i + 1),
                    RadiusSides = UICornerRadiusSides.None,
                    RectColor = Color.LightGray,
                    RectDisableColor = Color.LightGray,
                    Style = UIStyle.Custom,
                    StyleCustomMode = true,
                    Text = null,
                    Width = ItemWidth
                };
                items[i].Controls.Add(thermometers[i]);
                items[i].Controls.Add(valueLabels[i]);
                items[i].Controls.Add(titleLabels[i]);
                Controls.Add(items[i]);
            }
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Name = "ThermometerPanel";
            Size = new Size(ItemWidth * 2, 200);
            ResumeLayout(false);
        }

        /// <summary>
        /// 温度计：玻璃管加底部液泡，液柱高度对应 MinValue 到 MaxValue（-100 到 200 ℃，设备温度的范围）之间的 Value，
        /// 左侧每 50 ℃ 一个刻度。
        /// </summary>
        private class Thermometer : Control
        {
            private const int MinValue = -100;
            private const int MaxValue = 200;
            private decimal value;

            public Thermometer()
            {
                SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                    | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            }

            public decimal Value
            {
                get { return value; }
                set { this.value = value; Invalidate(); }
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                const float tubeWidth = 12;
                const float bulbSize = 24;
                float x = Width / 2f + 10;
                float top = 10;
                float bulbTop = Height - bulbSize - 6;
                float tubeBottom = bulbTop + 4;
                if (tubeBottom - top <= tubeWidth)
                {
                    return;
                }
                Color liquid = Color.FromArgb(255, 77, 59);
                double ratio = (double)(value - MinValue) / (MaxValue - MinValue);
                ratio = Math.Max(0, Math.Min(1, ratio));
                // The scale runs from the bottom of the tube's straight part to tubeWidth/2 below
                // its top, where the rounded end begins.
                float scaleTop = top + tubeWidth / 2;
                float level = tubeBottom - (float)((tubeBottom - scaleTop) * ratio);

                using (GraphicsPath tube = new GraphicsPath())
                using (Pen outline = new Pen(Color.Gray))
                using (SolidBrush liquidBrush = new SolidBrush(liquid))
                using (SolidBrush textBrush = new SolidBrush(Color.Gray))
                using (Font font = new Font("微软雅黑", 7.5F))
                {
                    tube.AddArc(x - tubeWidth / 2, top, tubeWidth, tubeWidth, 180, 180);
                    tube.AddLine(x + tubeWidth / 2, top + tubeWidth / 2, x + tubeWidth / 2, tubeBottom);
                    tube.AddLine(x - tubeWidth / 2, tubeBottom, x - tubeWidth / 2, top + tubeWidth / 2);
                    g.FillPath(Brushes.White, tube);
                    g.FillRectangle(liquidBrush, x - tubeWidth / 2 + 2, level, tubeWidth - 4, tubeBottom - level);
                    g.DrawPath(outline, tube);
                    g.FillEllipse(liquidBrush, x - bulbSize / 2, bulbTop, bulbSize, bulbSize);
                    g.DrawEllipse(outline, x - bulbSize / 2, bulbTop, bulbSize, bulbSize);

                    for (int t = MinValue; t <= MaxValue; t += 50)
                    {
                        float y = tubeBottom - (tubeBottom - scaleTop) * (t - MinValue) / (MaxValue - MinValue);
                        g.DrawLine(outline, x - tubeWidth / 2 - 6, y, x - tubeWidth / 2 - 1, y);
                        string text = t.ToString();
                        SizeF size = g.MeasureString(text, font);
                        g.DrawString(text, font, textBrush, x - tubeWidth / 2 - 8 - size.Width, y - size.Height / 2);
                    }
                }
            }
        }
    }
}
