/*
 * Serial-port dialog that writes its choices straight into MainForm and then opens the port there.
 * The choice lists are filled once in the constructor, with defaults, while the port list is
 * refreshed each time the form becomes visible. On OK, the text shown in each list serves as the
 * key for looking up its value in the Constant tables.
 */
using Common.tool;
using FenreVik.tool;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace FenreVik
{
    /// <summary>
    /// 串口设置
    /// </summary>
    public partial class UartSettingForm : Form
    {
        private MainForm mainForm;

        public UartSettingForm(MainForm mainForm)
        {
            this.mainForm = mainForm;
            InitializeComponent();

            Utils.BindComboboxFromArr(BaudCbox, Utils.baudRateListByUsual.Select(b => b.ToString()).ToArray());
            Utils.BindComboboxFromArr(ParityCbox, Constant.UartParityDic.Keys.ToArray());
            Utils.BindComboboxFromArr(DataBitCbox, Constant.DataBitDic.Keys.ToArray());
            Utils.BindComboboxFromArr(StopBitCbox, Constant.UartStopDic.Keys.ToArray());
            // These default texts must match the keys bound above exactly.
            BaudCbox.SelectedIndex = 0;
            ParityCbox.SelectedItem = "NONE";
            DataBitCbox.SelectedItem = "8";
            StopBitCbox.SelectedItem = "1";
        }

        /// <summary>
        /// ToolPanel shows one instance again and again: the port list and the texts are renewed
        /// on each showing, since ports and the language may have changed in between.
        /// </summary>
        private void UartSettingForm_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            LanguageHelper.SwitchLanguage(this, typeof(UartSettingForm));
            Text = new ComponentResourceManager(typeof(UartSettingForm)).GetString("$this.Text");

            mainForm.uartHelper.hpSerialPort.SetPortNameList(PortCbox);
            // Only a port chosen before is restored; otherwise the text stays as the refresh left
            // it.
            if (mainForm.PortName != null)
                PortCbox.Text = mainForm.PortName;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // PortCbox is editable, so a typed name is accepted; only blank text is refused.
            if (string.IsNullOrWhiteSpace(PortCbox.Text))
            {
                MessageBox.Show(this, LangResx.Common.Msg_Select_Port, Text);
                return;
            }
            mainForm.PortName = PortCbox.Text.Trim();
            // Baud is looked up by index, since the list shows the same numbers as text in the
            // same order.
            mainForm.BaudRate = Utils.baudRateListByUsual[BaudCbox.SelectedIndex];
            mainForm.ParityBit = Constant.UartParityDic[ParityCbox.Text];
            mainForm.DataBit = Constant.DataBitDic[DataBitCbox.Text];
            mainForm.StopBit = Constant.UartStopDic[StopBitCbox.Text];
            // The port opens only after all five settings have been assigned on mainForm.
            mainForm.uartHelper.OpenSerialPort(true);
            Close();
        }
    }
}
