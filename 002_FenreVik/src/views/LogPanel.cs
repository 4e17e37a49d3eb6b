/*
 * Hosts a log view and a command input. Typed text that passes the hex test is converted to bytes
 * and handed to the parent MainForm; other text prints a warning entry. PrintLog writes each
 * LogMsgItem as a small grey header line with a type tag, optional sender and receiver, and time,
 * then the command text in bold, in a color chosen by type. The parent form is captured on Load,
 * so sending needs the control to be hosted on a MainForm.
 */
using FenreVik.LangResx;
using FenreVik.model;
using FenreVik.tool;
using System;
using System.Windows.Forms;
using System.Drawing;
using Common.tool;

namespace FenreVik.views
{
    public partial class LogPanel : UserControl
    {
        /// <summary>
        /// Captured in LogPanel_Load via an "as" cast, so it is null before Load or when the parent
        /// form is not a MainForm.
        /// </summary>
        MainForm mainForm;

        public LogPanel()
        {
            InitializeComponent();
        }

        private void LogPanel_Load(object sender, EventArgs e)
        {
            mainForm = ParentForm as MainForm;
        }

        private void ClearBtn_Click(object sender, EventArgs e)
        {
            LogRTbox.Clear();
        }

        private void SendCmdBtn_Click(object sender, EventArgs e)
        {
            SendLogCmd();
        }

        private void CheckBtn_Click(object sender, EventArgs e)
        {
            // Sends the same bytes as SendCmdBtn but passes check=true on to the main form.
            SendLogCmd(true);
        }

        /// <summary>
        /// 发送日志命令
        /// </summary>
        /// <param name="check">是否校验</param>
        private void SendLogCmd(bool check = false)
        {
            // Spaces are stripped for both tests, so "01 02" counts as non-empty hex, while the
            // unstripped text is what gets converted.
            if (string.IsNullOrEmpty(InputCmdTbox.Text.Replace(" ", ""))) return;
            if (Utils.IsHexStr(InputCmdTbox.Text.Replace(" ", "")))
            {
                byte[] bytes = Utils.ConvertHexToBytes(InputCmdTbox.Text);
                Utils.PrintBytes(bytes);
                mainForm.SendLogCmd(bytes, check);
            }
            else
            {
                PrintLog(new LogMsgItem(LangResx.Common.Log_Hex_Format, MsgType.Warn));
            }
        }

        /// <summary>
        /// 打印日志
        /// </summary>
        /// <param name="msg"></param>
        public void PrintLog(LogMsgItem msg)
        {
            try
            {
                // Invoke runs the append on the control's UI thread, so callers on other threads
                // can log; the caller waits until the append finishes.
                LogRTbox.Invoke(new Action(() =>
                {
                    // Moving the caret to the end makes the following SelectionFont and
                    // SelectionColor apply to newly appended text only.
                    LogRTbox.SelectionStart = LogRTbox.TextLength;
                    Font font = LogRTbox.Font;
                    LogRTbox.SelectionFont = new Font(font.FontFamily, 8.5f, FontStyle.Regular, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    LogRTbox.SelectionColor = Color.FromArgb(109, 109, 109);
                    string msgHead = "[";
                    // Any type not listed falls through to SUCCESS; a header can read [RECV][A ->
                    // B][time].
                    msgHead += msg.Type == MsgType.Tmsg ? "SEND" :
                        msg.Type == MsgType.Rmsg ? "RECV" :
                        msg.Type == MsgType.Hint ? "HINT" :
                        msg.Type == MsgType.Warn ? "WARN" : "SUCCESS";
                    msgHead += "]";
                    if (!string.IsNullOrEmpty(msg.Sender))
                    {
                        msgHead += "[";
                        // The receiver is shown only together with a sender.
                        msgHead += msg.Sender + (!string.IsNullOrEmpty(msg.Receiver) ? " -> " + msg.Receiver : string.Empty);
                        msgHead += "]";
                    }
                    if (!string.IsNullOrEmpty(msg.TimeStr))
                    {
                        msgHead += "[";
                        msgHead += msg.TimeStr;
                        msgHead += "]";
                    }
                    LogRTbox.AppendText(msgHead);
                    LogRTbox.AppendText(Environment.NewLine);
                    LogRTbox.SelectionFont = new Font(font.FontFamily, 9, FontStyle.Bold, font.Unit, font.GdiCharSet, font.GdiVerticalFont);
                    LogRTbox.SelectionColor = msg.Type == MsgType.Tmsg ? Color.FromArgb(0, 0, 255) :
                        msg.Type == MsgType.Rmsg ? Color.FromArgb(0, 128, 0) :
                        msg.Type == MsgType.Hint ? Color.FromArgb(30, 30, 30) :
                        msg.Type == MsgType.Warn ? Color.FromArgb(255, 0, 0) : Color.FromArgb(0, 128, 0);
                    LogRTbox.AppendText(msg.Cmd.GetCmdStr());
                    // Skips the extra newline when the command text already ends in one, avoiding
                    // blank lines.
                    if (!msg.Cmd.GetCmdStr().EndsWith("\n")) LogRTbox.AppendText(Environment.NewLine);
                    LogRTbox.ScrollToCaret();
                }));
            }
            catch { }
        }

        /// <summary>
        /// 切换语言
        /// </summary>
        public void SwitchLanguage()
        {
            LanguageHelper.SwitchLanguage(this, typeof(LogPanel));
        }

        /// <summary>
        /// Only prints a localized tip into the log; nothing is sent.
        /// </summary>
        private void WarnBtn_Click(object sender, EventArgs e)
        {
            PrintLog(new LogMsgItem(LangResx.Common.Log_CRC_Tips, MsgType.Warn));
        }
    }
}
