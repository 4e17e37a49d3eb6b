/*
 * Builds the toolbar that switches between wireless and serial work modes and offers buttons to
 * open the serial port, read parameters, upgrade, change language and return to model selection.
 * Most actions go to the hosting MainForm, which is captured in the Load handler. The constructors
 * run before Load, so their first mode switch only restyles this panel and does not notify the
 * main form. The public workMode flag records the active mode, and the hover handlers use it to
 * keep the active mode button highlighted. The language menu writes the "Language" setting that
 * InitLanguage reads back at construction.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using FenreVik.tool;

#endregion

namespace FenreVik.views
{
    /// <summary>
    /// ToolPanel
    /// </summary>
    public partial class ToolPanel : UserControl
    {
        #region -- 构造 --

        /// <summary>
        /// ToolPanel
        /// </summary>
        public ToolPanel()
        {
            InitializeComponent();
            // The parameterless constructor starts in wireless mode; mainForm is still null here,
            // so SwitchWorkMode is skipped.
            SetWanMode();
        }

        /// <summary>
        /// ToolPanel
        /// </summary>
        public ToolPanel(int? modelId, int? sersorTypeId)
        {
            // 获取机型以及ModelId

            this.modelId = modelId;
            this.sersorTypeId = sersorTypeId;

            // modelId and sersorTypeId are stored before InitializeComponent runs.
            InitializeComponent();

            // 部分机型不具备无线通信功能
            if (modelId == 5 || modelId == 1)
                WanModeBtn.Visible = false;
            else
                WanModeBtn.Visible = true;

            // The model-aware constructor starts in serial mode; as in the other constructor,
            // mainForm is not set yet.
            SetUartMode();
            InitLanguage();
        }

        private void ToolPanel_Load(object sender, EventArgs e)
        {
            // If the parent form is not a MainForm, mainForm stays null and the ?. calls below do
            // nothing.
            mainForm = ParentForm as MainForm;
        }

        /// <summary>
        ///     初始化语言
        /// </summary>
        private void InitLanguage()
        {
            // A missing or empty setting counts as Chinese; any value other than "zh" or "en"
            // leaves both check marks unchanged.
            var lng = ConfigHelper.ReadSetting("Language");
            if (string.IsNullOrEmpty(lng) || lng == "zh")
            {
                简体中文ToolStripMenuItem.Checked = true;
                englishToolStripMenuItem.Checked = false;
            }
            else if (lng == "en")
            {
                简体中文ToolStripMenuItem.Checked = false;
                englishToolStripMenuItem.Checked = true;
            }
        }

        #endregion

        #region -- 公共变量 --

        /// <summary>
        /// True means wireless mode and false means serial mode; within this class only SetWanMode
        /// and SetUartMode write it.
        /// </summary>
        public bool workMode = true;

        /// <summary>
        /// the main form
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// UartSetBtn_Click creates this lazily and reuses it; OpenUartBtn_Click replaces it with a
        /// new instance whenever no port name is set.
        /// </summary>
        private UartSettingForm uartSettingForm;
        private int? modelId;
        private int? sersorTypeId;

        #endregion

        #region -- 事件处理 --

        /// <summary>
        /// 无线模式
        /// </summary>
        private void WanModeBtn_Click(object sender, EventArgs e)
        {
            SetWanMode();
        }

        /// <summary>
        /// 有线模式
        /// </summary>
        private void UartModeBtn_Click(object sender, EventArgs e)
        {
            SetUartMode();
        }

        /// <summary>
        /// 设置为无线模式
        /// </summary>
        private void SetWanMode()
        {
            workMode = true;
            // A 0x0 size hides the wrapper holding OpenUartBtn and UartSetBtn without removing
            // them from the panel; SetUartMode restores 82x56.
            UartBtnWrap.Size = new Size(0, 0);
            // This light-blue background and dark-blue text are the same pair the hover handler
            // uses, and here they mark the active mode button.
            WanModeBtn.BackColor = Color.FromArgb(233, 239, 255);
            WanModeBtn.ForeColor = Color.FromArgb(38, 66, 149);
            WanModeBtn.Image = Properties.Resources.ic_wan_blue;
            UartModeBtn.Image = Properties.Resources.ic_uart_black;

            UartModeBtn.BackColor = Color.White;
            UartModeBtn.ForeColor = Color.Black;
            UpgradeBtn.Visible = false;
            // workMode is already updated when the main form is notified.
            mainForm?.SwitchWorkMode();
        }

        /// <summary>
        /// 设置为有线模式
        /// </summary>
        private void SetUartMode()
        {
            workMode = false;
            UartBtnWrap.Size = new Size(82, 56);
            UartModeBtn.BackColor = Color.FromArgb(233, 239, 255);
            UartModeBtn.ForeColor = Color.FromArgb(38, 66, 149);
            WanModeBtn.BackColor = Color.White;
            WanModeBtn.ForeColor = Color.DimGray;
            UartModeBtn.Image = Properties.Resources.ic_uart_blue;
            WanModeBtn.Image = Properties.Resources.ic_wan_black;
            UpgradeBtn.Visible = true;
            mainForm?.SwitchWorkMode();
        }

        /// <summary>
        /// 打开串口
        /// </summary>
        private void OpenUartBtn_Click(object sender, EventArgs e)
        {
            // The port is closed and PortName is null: show the settings dialog modally and do not
            // open. The port is closed and a name is set: open it. The port is open: stop auto
            // refresh, then close.
            if (!mainForm.uartHelper.hpSerialPort.IsOpen)
                if (mainForm.PortName == null)
                {
                    uartSettingForm = new UartSettingForm(mainForm);
                    uartSettingForm.ShowDialog();
                }
                else
                {
                    mainForm.uartHelper.OpenSerialPort(true);
                }
            else
            {
                mainForm.StopAutoRefresh();
                mainForm.uartHelper.CloseSerialPort(true);
            }
        }

        /// <summary>
        /// 读取参数
        /// </summary>
        private void GetPrmBtn_Click(object sender, EventArgs e)
        {
            mainForm.LoadEquiParams();
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void UpgradeBtn_Click(object sender, EventArgs e)
        {
            // The serial port is closed before the upgrade dialog opens, and ShowDialog blocks
            // until that dialog closes.
            mainForm?.uartHelper.CloseSerialPort(true);
            var upgradeForm = new UpgradeForm();
            upgradeForm.ShowDialog();
        }

        /// <summary>
        /// 设置语言
        /// </summary>
        private void SetLngBtn_Click(object sender, EventArgs e)
        {
            // The menu opens at x 0 and y = Location.Y + Height, relative to the button. For a
            // button at Y 0 with height 56, it opens 56 px down, just below the button.
            LangMenuStrip.Show(sender as Control, new Point(0, (sender as Control).Location.Y + (sender as Control).Size.Height));
        }

        /// <summary>
        /// 重新选择产品类别
        /// </summary>
        private void SelectModelBtn_Click(object sender, EventArgs e)
        {
            mainForm?.BackToModelForm();
        }

        private void UartSetBtn_Click(object sender, EventArgs e)
        {
            // The dialog instance is kept after it closes and shown again on later clicks.
            if (uartSettingForm == null)
                uartSettingForm = new UartSettingForm(mainForm);
            uartSettingForm.ShowDialog();
        }

        /// <summary>
        /// 按钮鼠标悬停
        /// </summary>
        private void Btn_MouseHover(object sender, EventArgs e)
        {
            if (sender is Sunny.UI.UIImageButton btn)
            {
                // The active mode button keeps its selected look: WanModeBtn is skipped in
                // wireless mode, and UartModeBtn in serial mode.
                if (workMode && btn == WanModeBtn)
                    return;
                if (!workMode && btn == UartModeBtn)
                    return;

                // Each listed button swaps to its blue icon. A button not listed, such as
                // SelectModelBtn, keeps its icon but still gets the highlight colours.
                if (btn == WanModeBtn)
                    WanModeBtn.Image = Properties.Resources.ic_wan_blue;
                else if (btn == UartModeBtn)
                    UartModeBtn.Image = Properties.Resources.ic_uart_blue;
                else if (btn == OpenUartBtn)
                    OpenUartBtn.Image = Properties.Resources.ic_uart_blue;
                else if (btn == GetPrmBtn)
                    GetPrmBtn.Image = Properties.Resources.ic_search_blue;
                else if (btn == UpgradeBtn)
                    UpgradeBtn.Image = Properties.Resources.ic_upgrade_blue;
                else if (btn == SetLngBtn)
                    SetLngBtn.Image = Properties.Resources.ic_language_blue;
                else if (btn == UartSetBtn)
                    UartSetBtn.Image = Properties.Resources.ic_arrow_down_blue;
                btn.ForeColor = Color.FromArgb(38, 66, 149);
                btn.BackColor = Color.FromArgb(233, 239, 255);
            }
        }

        /// <summary>
        /// 按钮鼠标离开
        /// </summary>
        private void Btn_MouseLeave(object sender, EventArgs e)
        {
            if (sender is Sunny.UI.UIImageButton btn)
            {
                if (workMode && btn == WanModeBtn)
                    return;
                // Without these early returns, moving the mouse off the active mode button would
                // reset it to white and erase its selected look.
                if (!workMode && btn == UartModeBtn)
                    return;

                if (btn == WanModeBtn)
                    WanModeBtn.Image = Properties.Resources.ic_wan_black;
                else if (btn == UartModeBtn)
                    UartModeBtn.Image = Properties.Resources.ic_uart_black;
                else if (btn == OpenUartBtn)
                    OpenUartBtn.Image = Properties.Resources.ic_uart_black;
                else if (btn == GetPrmBtn)
                    GetPrmBtn.Image = Properties.Resources.ic_search_black;
                else if (btn == UpgradeBtn)
                    UpgradeBtn.Image = Properties.Resources.ic_upgrade_black;
                else if (btn == SetLngBtn)
                    SetLngBtn.Image = Properties.Resources.ic_language_black;
                else if (btn == UartSetBtn)
                    UartSetBtn.Image = Properties.Resources.ic_arrow_down_black;
                btn.ForeColor = Color.Black;
                btn.BackColor = Color.White;
            }
        }

        /// <summary>
        /// 将串口菜单同一切打开的串口保持相同值状态
        /// </summary>
        /// <param name="state"></param>
        public void SetUartState(bool state)
        {
            // True shows the close-port label and false the open-port label, so the button text
            // follows the port state.
            if (state)
                OpenUartBtn.Text = LangResx.Common.Close_Serial;
            else
                OpenUartBtn.Text = LangResx.Common.Open_Serial;
        }

        /// <summary>
        /// 简体中文
        /// </summary>
        private void 简体中文ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).Checked = true;
            englishToolStripMenuItem.Checked = false;
            // The choice is saved under the key and value that InitLanguage reads, and then the
            // main form switches the language.
            ConfigHelper.WriteSetting("Language", "zh");
            mainForm.SwitchLanguage();
        }

        /// <summary>
        /// 英文
        /// </summary>
        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).Checked = true;
            简体中文ToolStripMenuItem.Checked = false;
            ConfigHelper.WriteSetting("Language", "en");
            mainForm.SwitchLanguage();
        }

        public void SwitchLanguage()
        {
            // Localised resources are applied again to this panel's controls.
            LanguageHelper.SwitchLanguage(this, typeof(ToolPanel));
            Console.WriteLine(LangResx.Common.Open_Serial);
            // The open/close label is then set again from the port's IsOpen state, so the
            // translated text still matches the port.
            if (mainForm.uartHelper.hpSerialPort.IsOpen)
                OpenUartBtn.Text = LangResx.Common.Close_Serial;
            else
                OpenUartBtn.Text = LangResx.Common.Open_Serial;
        }

        #endregion
    }
}
