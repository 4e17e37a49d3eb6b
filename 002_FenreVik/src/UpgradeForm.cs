using Common.tool;
using Common.tool.serial.xymd;
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace FenreVik
{
    /// <summary>
    /// 固件升级：通过串口以XMODEM-CRC发送固件文件
    /// </summary>
    public partial class UpgradeForm : Form
    {
        private Thread upgradeThread;
        private CancellationTokenSource cancelSource;

        public UpgradeForm()
        {
            InitializeComponent();

            Utils.BindComboboxFromArr(PortCbox, SerialPort.GetPortNames());
            if (PortCbox.Items.Count > 0)
                PortCbox.SelectedIndex = 0;
            Utils.BindComboboxFromArr(BaudCbox, Utils.baudRateListByUsual.Select(b => b.ToString()).ToArray());
            BaudCbox.SelectedIndex = 0;
        }

        private void FileBtn_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    FileTbox.Text = dialog.FileName;
            }
        }

        private void StartBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(PortCbox.Text))
            {
                MessageBox.Show(this, LangResx.Common.Msg_Select_Port, Text);
                return;
            }
            if (!File.Exists(FileTbox.Text))
            {
                MessageBox.Show(this, LangResx.Common.Upgrade_Select_File, Text);
                return;
            }

            byte[] firmware = File.ReadAllBytes(FileTbox.Text);
            var port = new SerialPort(PortCbox.Text.Trim(), Utils.baudRateListByUsual[BaudCbox.SelectedIndex], Parity.None, 8, StopBits.One);
            try
            {
                port.WriteTimeout = 3000;
                port.Open();
            }
            catch (Exception ex)
            {
                port.Dispose();
                MessageBox.Show(this, LangResx.Common.Upgrade_Port_Error + ex.Message, Text);
                return;
            }

            SetBusy(true);
            UpgradeProgress.Value = 0;
            StateLbl.Text = LangResx.Common.Upgrade_Waiting;
            cancelSource = new CancellationTokenSource();
            var token = cancelSource.Token;
            var xmodem = new XmodemSender(port.BaseStream)
            {
                Progress = (done, total) => BeginInvoke(new Action(() =>
                {
                    UpgradeProgress.Value = done * 100 / total;
                    StateLbl.Text = $"{LangResx.Common.Upgrade_Sending}{done}/{total}";
                }))
            };
            upgradeThread = new Thread(() =>
            {
                string outcome;
                try
                {
                    outcome = Outcome(xmodem.Send(firmware, token));
                }
                catch (Exception ex)
                {
                    outcome = LangResx.Common.Upgrade_Port_Error + ex.Message;
                }
                finally
                {
                    port.Dispose();
                }
                // A transfer cancelled by closing the form has no one left to tell.
                if (!token.IsCancellationRequested)
                {
                    BeginInvoke(new Action(() =>
                    {
                        SetBusy(false);
                        StateLbl.Text = outcome;
                        MessageBox.Show(this, outcome, Text);
                    }));
                }
            }) { IsBackground = true };
            upgradeThread.Start();
        }

        private static string Outcome(XmodemResult result)
        {
            switch (result)
            {
                case XmodemResult.Success:
                    return LangResx.Common.Upgrade_Success;
                case XmodemResult.NoReceiver:
                    return LangResx.Common.Upgrade_No_Receiver;
                case XmodemResult.Refused:
                    return LangResx.Common.Upgrade_Refused;
                default:
                    return LangResx.Common.Upgrade_No_Ack;
            }
        }

        private void SetBusy(bool busy)
        {
            PortCbox.Enabled = BaudCbox.Enabled = FileTbox.Enabled = FileBtn.Enabled = StartBtn.Enabled = !busy;
        }

        /// <summary>
        /// Closing mid-transfer cancels it; the sender notices within a fraction of a second, tells
        /// the receiver with CAN CAN and the port is closed before the form goes.
        /// </summary>
        private void UpgradeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (upgradeThread != null && upgradeThread.IsAlive)
            {
                cancelSource.Cancel();
                upgradeThread.Join();
            }
        }
    }
}
