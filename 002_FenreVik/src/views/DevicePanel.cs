/*
 * Runs the device-selection bar of the main form: it switches between a serial search view and a
 * network search view and passes the user's choices to the main form's uartHelper and netHelper.
 * The search buttons clear the count and the current selection, restart the matching popup list
 * and ask MainForm to search. Found devices come back through the two AddDevice overloads, which
 * fill the popups and refresh the count label through Invoke. Picking an entry in a popup calls
 * SetEqui or SetUartEqui, which connect or set the device ID and then close the popup.
 */
using Common;
using Sunny.UI;
using Common.tool;
using FenreVik.control;
using FenreVik.LangResx;
using FenreVik.model;
using FenreVik.tool;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenreVik.views
{
    public partial class DevicePanel : UserControl
    {
        /// <summary>
        /// Taken from ParentForm in DevicePanel_Load; it stays null when the panel is not hosted on
        /// a MainForm, and the ?. calls then do nothing.
        /// </summary>
        MainForm mainForm;
        NetDevicePop devicePop;  //设备列表的弹窗
        UartDevicePop uartDevicePop;  //串口设备列表的弹窗
        /// <summary>
        /// Both popup hosts are created on the first click of their list button and reused on every
        /// later click.
        /// </summary>
        Popup popup;  //设备列表弹窗的载体
        Popup uartPopup;  //串口设备列表弹窗的载体
        bool logHidden = false;  //通讯日志是否隐藏的标志
        /// <summary>
        /// Changed only by UpdateSearchState; it decides whether UartSearchBtn stops the running
        /// search or starts a new one.
        /// </summary>
        bool searchFlag = false;  //串口正在搜索中的标志
        /// <summary>
        /// true pairs with the View_Param text on SwitchViewBtn; both the click handler and
        /// SwitchLanguage rely on this pairing.
        /// </summary>
        bool viewFlag = true;  //视图标志
        /// <summary>
        /// The device count is appended to this prefix, e.g. prefix + "3"; SwitchLanguage replaces
        /// it with the localized Search_Device_Num.
        /// </summary>
        string numPre = "搜索到的设备数：";

        /// <summary>
        /// 选中设备后的回调
        /// </summary>
        /// <param name="equiInfo">选中的设备</param>
        public delegate void SelectCallBack(EquiInfo equiInfo);

        public DevicePanel()
        {
            InitializeComponent();
            // Allows only digits in the ID box; together with the designer's MaxLength of 3, an ID
            // has at most three digits.
            InputUtil.InputOnlyNum(UartDevIdTbox);

            //初始化相关控件
            this.devicePop = new NetDevicePop();
            // Both popups exist from construction, so AddDevice and SwitchLanguage can use them
            // before either popup is ever shown.
            this.uartDevicePop = new UartDevicePop();
        }

        private void DevicePanel_Load(object sender, EventArgs e)
        {
            mainForm = this.ParentForm as MainForm;
            // Starts in serial mode: the serial view is visible and the label shows the serial
            // popup's count.
            SetWorkMode(false); //初始化为串口通讯
        }

        /// <summary>
        /// 设置模式：串口或网口
        /// </summary>
        /// <param name="workMode">true:网口，false：串口</param>
        public void SetWorkMode(bool workMode)
        {
            if (workMode)  //切换为网口模式
            {
                UartSearchView.Visible = false;
                NetSearchView.Visible = true;
                // The label shows how many devices the network popup already holds, so switching
                // mode restores that count instead of resetting it.
                this.EquiNumTbox.Invoke(new Action(ShowNetNumOnMode));
            }
            else
            {
                UartSearchView.Visible = true;
                NetSearchView.Visible = false;
                this.EquiNumTbox.Invoke(new Action(ShowUartNumOnMode));
            }
        }

        /// <summary>
        /// 切换视图事件
        /// </summary> 
        private void SwitchViewBtn_Click(object sender, EventArgs e)
        {
            this.viewFlag = !this.viewFlag;
            if (this.viewFlag)
            {
                this.SwitchViewBtn.Text = LangResx.Common.View_Param;
            }
            else
            {
                this.SwitchViewBtn.Text = LangResx.Common.View_IO;
            }
            // viewFlag only tracks the button text and never reads MainForm's view, so the two
            // stay in step only if the view is switched from this button alone.
            this.mainForm.SwitchMainView();
        }

        /// <summary>
        /// 搜索
        /// </summary> 
        private void SearchBtn_Click(object sender, EventArgs e)
        {
            this.EquiNumTbox.Text = this.numPre + 0.ToString();
            this.DeviceInfoBtn.Text = "";
            // The TCP link is stopped before the selection is cleared, so it is closed for the
            // device it was opened on.
            this.mainForm?.netHelper.StopTcpConnect(); //重新搜索设备列表前，先断开tcp的连接，防止填入的信息错误
            this.mainForm?.netHelper.SetConnectDevice(null); //将连接的设备重置
            // The popup list is emptied before MainForm starts searching, so the new results go
            // into an empty list.
            this.devicePop.StartSearch();
            this.mainForm.SearchDeviceList();
        }

        /// <summary>
        /// 网口配置按钮事件
        /// </summary> 
        private void NetSetBtn_Click(object sender, EventArgs e)
        {
            this.mainForm.netHelper.ShowNetForm();
        }

        /// <summary>
        /// 设备列表按钮事件
        /// </summary> 
        private void DeviceInfoBtn_Click(object sender, EventArgs e)
        {
            if (this.popup == null)
            {
                popup = new Popup(this.devicePop);
                // The size and the callback are set only once, when the popup is first built.
                this.devicePop.Width = 400;
                this.devicePop.Height = 200;
                this.devicePop.selectCallBack = this.SetEqui;
                this.devicePop.BackColor = Color.WhiteSmoke;
            }
            if (this.popup.IsDropDown)
            {
                this.popup.Show(this.DeviceInfoBtn);
            }
        }

        /// <summary>
        /// 串口设备列表按钮事件
        /// </summary> 
        private void UartListBtn_Click(object sender, EventArgs e)
        {
            if (this.uartPopup == null)
            {
                this.uartPopup = new Popup(this.uartDevicePop);
                this.uartPopup.Width = 240;
                this.uartPopup.Height = 200;
                this.uartDevicePop.selectCallBack = this.SetUartEqui;
                this.uartDevicePop.BackColor = Color.WhiteSmoke;
            }
            if (this.uartPopup.IsDropDown)
            {
                // Anchored to panel6, which holds both the ID box and the list button, so the list
                // opens under the pair.
                this.uartPopup.Show(this.panel6);
            }
        }

        /// <summary>
        /// 设置点击的设备信息
        /// </summary>
        /// <param name="equiInfo">选中的设备</param>
        private void SetEqui(EquiInfo equiInfo)
        {
            this.DeviceInfoBtn.Text = equiInfo.DevIP;
            // The old connection is stopped before the new device is set and connected; this order
            // makes the stop act on the device chosen before.
            this.mainForm?.netHelper.StopTcpConnect();
            this.mainForm?.netHelper.SetConnectDevice(equiInfo);
            this.mainForm?.netHelper.TcpConnect();
            this.popup.Hide();
        }

        /// <summary>
        /// 设置点击的设备ID
        /// </summary>
        /// <param name="equiInfo">选中的设备</param>
        private void SetUartEqui(EquiInfo equiInfo)
        {
            // Setting Text raises TextChanged, which already passes the ID to uartHelper; the next
            // line passes it again directly.
            this.UartDevIdTbox.Text = equiInfo.DevID;
            this.mainForm?.uartHelper.SetConnectDeviceId(equiInfo.DevID);
            this.uartPopup.Hide();
        }

        /// <summary>
        /// 串口的搜索设备按钮事件
        /// </summary>
        private void UartSearchBtn_Click(object sender, EventArgs e)
        {
            // The flag changes only when UpdateSearchState is called, so a click before MainForm
            // reports that a search has started still takes the start branch.
            if (this.searchFlag) //正在搜索中
            {
                this.mainForm?.StopSearch();
            }
            else //非搜索状态
            {
                this.mainForm?.uartHelper.SetConnectDeviceId(null);
                this.EquiNumTbox.Text = this.numPre + 0.ToString();
                // Clearing the box raises TextChanged, so uartHelper gets an empty string just
                // after the null above.
                this.UartDevIdTbox.Text = "";
                this.uartDevicePop.StartSearch();
                this.mainForm?.SearchDeviceList();
            }
        }

        /// <summary>
        /// 更新搜索状态
        /// </summary>
        /// <param name="state">搜索状态</param>
        public void UpdateSearchState(bool state)
        {
            // The flag is set on the calling thread; only the button text is moved to the UI
            // thread, which shows Search_End while a search runs.
            this.searchFlag = state;
            this.UartSearchBtn.Invoke(new Action(() =>
            {
                if (state)
                {
                    UartSearchBtn.Text = LangResx.Common.Search_End;
                }
                else
                {
                    UartSearchBtn.Text = LangResx.Common.Search_Start;
                }
            }));
        }

        /// <summary>
        /// 添加设备到显示列表或重复记录中
        /// </summary>
        /// <param name="DeviceStr">添加的设备字符串</param>
        public void AddDevice(string DeviceStr)
        {
            // Network results arrive as strings and serial results as raw bytes; each popup parses
            // its own format.
            this.devicePop?.AddItem(DeviceStr); //添加设备进列表
            this.EquiNumTbox.Invoke(new Action(ShowNetNumOnAdd));
        }

        /// <summary>
        /// 添加设备到显示列表或重复记录中
        /// </summary>
        /// <param name="data">添加的设备数据</param>
        public void AddDevice(byte[] data)
        {
            this.uartDevicePop?.AddItem(data); //添加设备进列表
            this.EquiNumTbox.Invoke(new Action(ShowUartNumOnAdd));
        }

        /// <summary>
        /// 切换日志面板的显示状态
        /// </summary> 
        private void LogSwitchBtn_Click(object sender, EventArgs e)
        {
            // logHidden starts false, so the first click tells the main form to switch and shows
            // Log_Show.
            this.logHidden = !this.logHidden;
            this.mainForm?.SwitchLogState();
            if (this.logHidden)
            {
                this.LogSwitchBtn.Text = LangResx.Common.Log_Show;
            }
            else
            {
                this.LogSwitchBtn.Text = LangResx.Common.Log_Hide;
            }
        }

        private void UartDevIdTbox_Leave(object sender, EventArgs e)
        {
        }

        private void UartDevIdTbox_TextChanged(object sender, EventArgs e)
        {
            // Every change of the text, including the ones made by SetUartEqui and
            // UartSearchBtn_Click, sends the current text to uartHelper as the device ID.
            this.mainForm?.uartHelper.SetConnectDeviceId(this.UartDevIdTbox.Text);
        }

        /// <summary>
        /// 更新显示的语言
        /// </summary> 
        public void SwitchLanguage()
        {
            // The button texts are set again after the resources are applied, so they show the
            // localized text for the current viewFlag and logHidden state.
            LanguageHelper.SwitchLanguage(this, typeof(DevicePanel));
            this.devicePop.SwitchLanguage();
            this.uartDevicePop.SwitchLanguage();
            if (viewFlag)
            {
                this.SwitchViewBtn.Text = LangResx.Common.View_Param;
            }
            else
            {
                this.SwitchViewBtn.Text = LangResx.Common.View_IO;
            }
            if (logHidden)
            {
                this.LogSwitchBtn.Text = LangResx.Common.Log_Show;
            }
            else
            {
                this.LogSwitchBtn.Text = LangResx.Common.Log_Hide;
            }
            // The label is not refreshed here, so the new prefix appears only at the next count
            // update.
            this.numPre = LangResx.Common.Search_Device_Num;
        }

        private void ShowNetNumOnMode()
        {
            // With three network devices the label reads prefix + "3".
            this.EquiNumTbox.Text = this.numPre + (this.devicePop == null ? 0 : this.devicePop.EquiNum()).ToString();
        }

        private void ShowUartNumOnMode()
        {
            this.EquiNumTbox.Text = this.numPre + (this.devicePop == null ? 0 : this.uartDevicePop.EquiNum()).ToString();
        }

        private void ShowNetNumOnAdd()
        {
            this.EquiNumTbox.Text = this.numPre + (this.devicePop == null ? 0 : this.devicePop.EquiNum()).ToString();
        }

        private void ShowUartNumOnAdd()
        {
            this.EquiNumTbox.Text = this.numPre + (this.devicePop == null ? 0 : this.uartDevicePop.EquiNum()).ToString();
        }
    }
}
