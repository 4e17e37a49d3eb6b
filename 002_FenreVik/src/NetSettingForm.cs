/*
 * Edits a keyword and two ports, keeps the last confirmed values in fields, and reports them
 * through a callback on OK.
 */
using FenreVik.tool;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FenreVik
{
    /// <summary>
    /// 网络设置：搜索关键字、UDP广播端口与TCP端口
    /// </summary>
    public partial class NetSettingForm : Form
    {
        /// <summary>
        /// Assigned by the caller; when it is null, OK still stores the values and closes.
        /// </summary>
        public NetHelper.NetParamsCallBack netParamsCallBack;

        private string keyWord;
        private int portNum, tcpPort;

        public NetSettingForm(string keyWord, int portNum, int tcpPort)
        {
            this.keyWord = keyWord;
            this.portNum = portNum;
            this.tcpPort = tcpPort;
            InitializeComponent();
        }

        /// <summary>
        /// The helpers show one instance again and again: each showing starts from the values last
        /// confirmed, in the current language.
        /// </summary>
        private void NetSettingForm_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
                return;
            LanguageHelper.SwitchLanguage(this, typeof(NetSettingForm));
            Text = new ComponentResourceManager(typeof(NetSettingForm)).GetString("$this.Text");

            KeyWordTbox.Text = keyWord;
            // NumericUpDown throws on values outside its 1–65535 range, so the stored ports must
            // stay inside it.
            PortNumNud.Value = portNum;
            TcpPortNud.Value = tcpPort;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // The fields are updated first, so the next showing reloads these values.
            keyWord = KeyWordTbox.Text;
            portNum = (int)PortNumNud.Value;
            tcpPort = (int)TcpPortNud.Value;
            netParamsCallBack?.Invoke(keyWord, portNum, tcpPort);
            Close();
        }
    }
}
