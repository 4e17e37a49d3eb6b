/*
 * Hosts the main window: the tool, device, log, control and parameter panels, plus a network
 * helper and a serial helper, each given this form. Every outgoing command goes to one helper,
 * chosen by toolPanel.workMode (true picks netHelper, false picks uartHelper), and received data
 * is passed to both the control and parameter panels. Two background loops run inside TimerThread
 * objects: a polling loop that resends a model-dependent command list every 1.5 s, and a 30 ms
 * loop that alternates between two commands. Searches, mode switches and exit stop polling first.
 * Event bus handlers are registered in the constructor, and the handlers for both Modbus data
 * types are unregistered in OnExit.
 */
using Common.tool;
using HpEventBus;
using FenreVik.EventBus;
using FenreVik.tool;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using FenreVik.model;
using System.Reflection;

namespace FenreVik
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// These panels are created in code by InitView rather than by the designer.
        /// SwitchLanguage, SwitchWorkMode and the command builders depend on them, so they must not
        /// be used before InitView has run.
        /// </summary>
        private FenreVik.views.ControlPanel controlPanel;
        private FenreVik.views.ParameterPanel parameterPanel;
        private FenreVik.views.ToolView toolView;
        private FenreVik.views.ToolView1 toolView1;
        private FenreVik.views.ToolPanel toolPanel;

        /// <summary>
        /// Both ids are filled by int.Parse in the constructor. They select which polling commands
        /// StartAutoRefresh builds and are passed to the tool, control and parameter panels.
        /// </summary>
        private int? modelId;
        private int? sersorTypeId;

        public UartHelper uartHelper;

        public NetHelper netHelper;

        public string PortName;

        public int ParityBit, DataBit, StopBit, BaudRate;

        /// <summary>
        /// When true, the control panel is shown and the parameter panel is hidden. SwitchMainView
        /// flips it.
        /// </summary>
        private bool viewFlag = true;

        /// <summary>
        /// Starts true and is toggled by SwitchLogState. MainForm_ResizeEnd reads it to choose the
        /// minimum window width.
        /// </summary>
        private bool IsLogVisiable = true;
        private TimerThread AutoRefreshThread;
        private TimerThread AutoSendThread;

        /// <summary>
        /// logWidth keeps the log panel's width from when it was hidden, so the same width can be
        /// restored when it is shown again.
        /// </summary>
        private int windowWidth, logWidth;

        public MainForm()
        {
            // SetFormName needs modelId, so the ids are read before the title is built.
            this.modelId = int.Parse(ConfigHelper.ReadSetting("modelId"));
            this.sersorTypeId = int.Parse(ConfigHelper.ReadSetting("sersorTypeId"));
            SetFormName();

            // InitView adds controls into ToolPanelWrapper and MainPanel, which only exist after
            // InitializeComponent. Calling InitView earlier would dereference null fields.
            InitializeComponent();
            InitView();
            HpEventBus.EventBus.Default.RegisterAllEventHandlerFromAssembly(Assembly.GetExecutingAssembly());
        }

        private void SetFormName()
        {
            // Finds the key in Constant.ModeDic whose value is the model id, and uses it as the
            // model name in the window title.
            var modelName = Utils.GetDicKey(Constant.ModeDic, (int)this.modelId);
            this.Text = $" {Config.Company}-{modelName} V{Config.Version}";

        }

       

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Hides the owning form, if there is one, once this window loads.
            this.Owner?.Hide();
            SwitchLanguage();
        }

        private void InitView()
        {
            this.uartHelper = new UartHelper(this);

            this.netHelper = new NetHelper(this);

            // The tool panel fills its wrapper. Its workMode field is the single switch every
            // send, search and stop method in this form reads.
            toolPanel = new FenreVik.views.ToolPanel(modelId, sersorTypeId) { Dock = DockStyle.Fill };

            this.controlPanel = new FenreVik.views.ControlPanel(modelId, sersorTypeId);
            this.parameterPanel = new FenreVik.views.ParameterPanel(modelId, sersorTypeId);
            this.toolView = new FenreVik.views.ToolView();
            this.toolView1 = new FenreVik.views.ToolView1();

            ToolPanelWrapper.Controls.Add(toolPanel);
            this.MainPanel.Controls.Add(toolView);
            this.MainPanel.Controls.Add(this.toolView1);

            // Commands from the control panel go through SendCmd, so they follow the current work
            // mode. Its auto-refresh toggle raises AutoRefresh.
            controlPanel.sendCmdCallBack = SendCmd;
            controlPanel.AutoRefreshEvent += AutoRefresh;
            controlPanel.Dock = DockStyle.Fill;
            parameterPanel.Dock = DockStyle.Fill;
            this.MainPanel.Controls.Add(controlPanel);
            this.MainPanel.Controls.Add(parameterPanel);


        }

      

        public bool GetWorkMode()
        {
            return this.toolPanel.workMode;
        }

        /// <summary>
        /// Passes the new mode to the parameter and device panels and stops polling. It then clears
        /// the queue of the helper that is no longer used. Switching to the network side also
        /// closes the serial port.
        /// </summary>
        public void SwitchWorkMode()
        {
            parameterPanel.SetWorkMode(toolPanel.workMode);
            devicePanel.SetWorkMode(toolPanel.workMode);
            StopAutoRefresh();
            if(toolPanel.workMode)
            {
                uartHelper?.CloseSerialPort(false);
                uartHelper?.ClearCmdList();
            }
            else
            {
                netHelper?.ClearCmdList();
            }
        }

        /// <summary>
        /// Flips which of the two Fill-docked panels in MainPanel is visible. Starting from
        /// viewFlag = true, the first call shows the parameter panel.
        /// </summary>
        public void SwitchMainView()
        {
            viewFlag = !viewFlag;
            if (viewFlag)
            {
                controlPanel.Visible = true;
                parameterPanel.Visible = false;
                return;
            }
            controlPanel.Visible = false;
            parameterPanel.Visible = true;
        }

        public void UpdataUartState(bool state)
        {
            toolPanel.SetUartState(state);
        }

        public void UpdateSearchState(bool state)
        {
            this.devicePanel.UpdateSearchState(state);
        }

        /// <summary>
        /// Hands each received frame to both panels. Each panel's HandleEvent works out for itself
        /// whether the frame concerns it.
        /// </summary>
        public void UpdateView(ModbusRevData modbusRevData)
        {
            controlPanel?.HandleEvent(modbusRevData);
            parameterPanel?.HandleEvent(modbusRevData);
        }

        /// <summary>
        /// Hiding saves the log width, zeroes the splitter and log panel, and undocks them. Showing
        /// re-docks them on the right with the saved width. The form width is recomputed from the
        /// device-list width. For example, a list 700 wide and a log 400 wide give 700 + 400 + 4 +
        /// 26 = 1130 when shown, and 700 + 26 = 726 when hidden.
        /// </summary>
        public void SwitchLogState()
        {
            IsLogVisiable = !IsLogVisiable;
            int listWidth;
            if (IsLogVisiable)
            {
                listWidth = this.uiPanel4.Width;

                this.panel1.Width = 4;
                this.uiPanel3.Width = this.logWidth;
                this.uiPanel3.Dock = DockStyle.Right;
                this.panel1.Dock = DockStyle.Right;

                this.Width = listWidth + this.logWidth + 4 + 26;
            }
            else
            {
                listWidth = this.uiPanel4.Width;
                windowWidth = this.Width;
                logWidth = this.uiPanel3.Width;
                this.panel1.Width = 0;
                this.uiPanel3.Width = 0;
                this.panel1.Dock = DockStyle.None;
                this.uiPanel3.Dock = DockStyle.None;

                this.Width = listWidth + 26;
            }
        }

        #region 通信控制

        /// <summary>
        /// Polling is stopped first so its traffic does not mix with the search.
        /// </summary>
        public void SearchDeviceList()
        {
            StopAutoRefresh();
            if (toolPanel.workMode)
            {
                netHelper.SearchEqui();
            }
            else
            {
                uartHelper.SearchEqui();
            }
        }

        /// <summary>
        /// Only the serial helper has a stop-search call here. In network mode this method does
        /// nothing.
        /// </summary>
        public void StopSearch()
        {
            if (!toolPanel.workMode) {
                uartHelper.StopSearchEqui();
            }
        }

        public void SendCmd(byte[] cmd)
        {
            if (toolPanel.workMode)
            {
                this.netHelper?.SendCmd(cmd);
            }
            else
            {
                this.uartHelper?.SendCmd(cmd);
            }
        }

        public void SendLogCmd(byte[] cmd, bool check)
        {
            if (toolPanel.workMode)
            {
                netHelper?.SendLogCmd(cmd, check);
            }
            else
            {
                uartHelper?.SendLogCmd(cmd, check);
            }
        }

        /// <summary>
        /// Builds one list with the control panel's commands followed by the parameter panel's
        /// commands, keeping that order, and sends it through the active helper.
        /// </summary>
        public void LoadEquiParams()
        {
            var cmdList = new List<byte[]>();
            cmdList.AddRange(controlPanel.BuildCmdList());
            cmdList.AddRange(parameterPanel.BuildCmdList());

            if (toolPanel.workMode)
            {
                this.netHelper?.SendCmdList(cmdList);
            }
            else
            {
                this.uartHelper?.SendCmdList(cmdList);
            }
        }

        public void SendLogMsg(byte[] bytes)
        {
            if (toolPanel.workMode)
            {
                this.netHelper?.SendCmd(bytes);
            }
            else
            {
                this.uartHelper?.SendCmd(bytes);
            }
        }

        public void AddDevice(string DeviceStr)
        {
            devicePanel.AddDevice(DeviceStr);
        }
        public void AddDevice(byte[] data)
        {
            devicePanel.AddDevice(data);
        }
        #endregion
        /// <summary>
        /// The requested on/off state arrives as the sender and is converted with
        /// Convert.ToBoolean. Before polling starts, the network side needs a connected device. The
        /// serial side needs an open port and a device id that is not empty, not "0" and at most
        /// 253. Each refusal sets the control panel's toggle back to off and logs a warning.
        /// </summary>
        private void AutoRefresh(object sender, EventArgs e)
        {
            bool state = Convert.ToBoolean(sender);

            if (state)
            {
                if (toolPanel.workMode)
                {
                    if (netHelper.GetConnectDevice() == null)
                    {
                        this.controlPanel.UpdateAutoRefreshState(false);
                        EventbusHelper.LogMsg(new FenreVik.model.LogMsgItem(FenreVik.LangResx.Common.Log_Select_Net_Device, MsgType.Warn));
                        return;
                    }
                    else
                    {
                        StartAutoRefresh();
                    }
                }
                else
                {
                    if (uartHelper.hpSerialPort.IsOpen)
                    {
                        if (string.IsNullOrEmpty(uartHelper.GetConnectDeviceId()) || uartHelper.GetConnectDeviceId() == "0")
                        {
                            this.controlPanel.UpdateAutoRefreshState(false);
                            EventbusHelper.LogMsg(new FenreVik.model.LogMsgItem(FenreVik.LangResx.Common.Log_Select_Device, MsgType.Warn));
                            return;
                        }
                        else
                        {
                            // An id above 253 goes through StopAutoRefresh, which also resets the
                            // toggle, so no separate UpdateAutoRefreshState call is needed.
                            if (int.Parse(uartHelper.GetConnectDeviceId()) > 253)
                            {
                                PrintLog(new LogMsgItem(FenreVik.LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                                this.StopAutoRefresh();
                                return;
                            }
                            else
                            {
                                StartAutoRefresh();
                            }
                        }
                    }
                    else
                    {
                        this.controlPanel.UpdateAutoRefreshState(false);
                        EventbusHelper.LogMsg(new FenreVik.model.LogMsgItem(FenreVik.LangResx.Common.Log_Open_Uart, MsgType.Warn));
                        return;
                    }
                }
            }
            else
            {
                StopAutoRefresh();
            }

            // Writes a console note saying auto refresh was turned on or off. It is reached only
            // when no early return fired.
            Console.WriteLine(state ? "开启自动刷新" : "关闭自动刷新");
        }

        /// <summary>
        /// TimerThread receives three delegates. The first fills cmdList, the second is the endless
        /// send loop, and the third sets the control panel's refresh toggle to off. cmdList is
        /// captured by both the first and second delegates, so the loop sends whatever the first
        /// one built.
        /// </summary>
        private void StartAutoRefresh()
        {
            var cmdList = new List<byte[]>();        
            AutoRefreshThread = new TimerThread(() =>
            {
                // This fixed command is always included. Models 0 and 1 add two commands, and
                // models 3 and 5 add three more. For models 3 and 5, sensor types 2 and 3 each add
                // a different extra pair. Any other model polls with this single command only.
                cmdList.Add(new byte[] { 0x03, 0x00, 0x6A, 0x00, 0x04 });
                if (modelId == 0 || modelId == 1)
                {
                    cmdList.Add(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x08});
                    cmdList.Add(new byte[] { 0x02, 0x00, 0x20, 0x00, 0x08 });
                }
                else if (modelId == 3 || modelId == 5)
                {
                    cmdList.Add(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x04 });
                    cmdList.Add(new byte[] { 0x02, 0x00, 0x20, 0x00, 0x04 });
                    cmdList.Add(new byte[] { 0x03, 0x00, 0x50, 0x00, 0x08 });
                    if (this.sersorTypeId == 2)
                    {
                        cmdList.Add(new byte[] { 0x03, 0x00, 0x60, 0x00, 0x08 });
                        cmdList.Add(new byte[] { 0x03, 0x00, 0x61, 0x00, 0x08 });
                    }
                    else if (this.sersorTypeId == 3)
                    {
                        cmdList.Add(new byte[] { 0x03, 0x00, 0x58, 0x00, 0x08 });
                        cmdList.Add(new byte[] { 0x03, 0x00, 0x59, 0x00, 0x08 });
                    }
                }
                
            }, () => {
                while (true)
                {
                    if (this.toolPanel.workMode)
                    {
                        this.netHelper?.SendCmdList(cmdList);
                    }
                    else
                    {    
                        // The address limit is checked again on every pass because the connected
                        // serial device can change while polling runs.
                        if (int.Parse(uartHelper.GetConnectDeviceId()) > 253)
                        {
                            PrintLog(new LogMsgItem(FenreVik.LangResx.Common.Log_Uart_Device_Address_Range, MsgType.Warn));
                            this.StopAutoRefresh();
                        }
                        else
                        {
                            this.uartHelper?.SendCmdList(cmdList);
                        }
                    }
                    // Sets the polling period: the whole list is resent about every 1.5 seconds.
                    Thread.Sleep(1500);
                }
            }, () => {
                controlPanel.UpdateAutoRefreshState(false);
            });

            AutoRefreshThread.Start();
        }

        /// <summary>
        /// Always resets the control panel's toggle. When a polling thread exists, it clears the
        /// active helper's pending commands, stops the thread and drops the reference. A second
        /// call therefore only resets the toggle.
        /// </summary>
        public void StopAutoRefresh()
        {
            controlPanel.UpdateAutoRefreshState(false);
            if (AutoRefreshThread != null)
            {         
                if (toolPanel.workMode)
                {
                    this.netHelper?.ClearCmdList();
                }
                else
                {
                    this.uartHelper?.ClearCmdList();
                }
                this.AutoRefreshThread.Stop();
                this.AutoRefreshThread = null;
            }
        }

        public void PrintLog(LogMsgItem msg)
        {
            logPanel?.PrintLog(msg);
        }

        /// <summary>
        /// Removes the stored model and sensor ids, shuts down communication, and shows ModelForm
        /// modally, centred on the screen that holds this form. For example, on a screen at X 0 and
        /// 1920 wide, an 800-wide ModelForm is placed at X = (1920 − 800) / 2 = 560.
        /// </summary>
        public void BackToModelForm()
        {
            ConfigHelper.RemoveSetting("modelId");
            ConfigHelper.RemoveSetting("sersorTypeId");

            Screen current = Screen.FromControl(this);

            OnExit();
            this.Hide();
            ModelForm modelForm = new ModelForm() { StartPosition = FormStartPosition.Manual };
            modelForm.Location = new System.Drawing.Point(
                current.Bounds.X + (current.Bounds.Width - modelForm.Width) / 2,
                current.Bounds.Y + (current.Bounds.Height - modelForm.Height) / 2);
            modelForm.ShowDialog();
            // Runs after the modal dialog closes. Close raises FormClosing, which reaches
            // CloseForm, so OnExit runs again and the process ends through Environment.Exit(0).
            this.Close();
        }

        private void CloseForm()
        {
            OnExit();
            Environment.Exit(0);
        }

        /// <summary>
        /// Both loops are stopped before the helpers are disposed, so neither loop is left sending
        /// through a disposed helper. After that, all handlers for ModbusRevData and ModbusSendData
        /// are unregistered.
        /// </summary>
        private void OnExit()
        {
            HpEventBus.EventBus.Default.RegisterAllEventHandlerFromAssembly(Assembly.GetExecutingAssembly());
            StopAutoRefresh();
            StopAutoSend();
            netHelper?.Dispose();
            uartHelper?.Dispose();
            HpEventBus.EventBus.Default.UnRegisterAll<ModbusRevData>();
            HpEventBus.EventBus.Default.UnRegisterAll<ModbusSendData>();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseForm();
        }

        /// <summary>
        /// The composited extended style makes Windows paint this form's child windows bottom to
        /// top with double buffering.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// True while the alternating send loop runs. AutoSend flips it after starting or stopping
        /// that loop.
        /// </summary>
        private bool IsAutoSend;
        public void AutoSend()
        {
            if (IsAutoSend)
            {                
                StopAutoSend();
            }
            else
            {
                StartAutoSend();
            }
            IsAutoSend = !IsAutoSend;
        }

        /// <summary>
        /// Sends one single-command list every 30 ms, alternating between two commands on odd and
        /// even passes. cycleCount is reset in the first delegate and incremented by the loop. For
        /// example, pass 1 is odd and sends the command ending 0x00, 0x00, and pass 2 sends the one
        /// ending 0xff, 0x00.
        /// </summary>
        private void StartAutoSend()
        {
            var cmdList = new List<byte[]>();
            int cycleCount = 0;
            AutoSendThread = new TimerThread(() =>
            {
                cycleCount = 0;

            }, () => {
                while (true)
                {
                    if(++cycleCount % 2 == 0)
                    {
                        cmdList = new List<byte[]> { 
                            new byte[] { 0x05, 0x00, 0x00, 0xff, 0x00 } 
                        };
                    }
                    else
                    {
                        cmdList = new List<byte[]> {
                            new byte[] { 0x05, 0x00, 0x00, 0x00, 0x00 }
                        };
                    }

                    if (this.toolPanel.workMode)
                    {
                        this.netHelper?.SendCmdList(cmdList);
                    }
                    else
                    {
                        this.uartHelper?.SendCmdList(cmdList);
                    }
                    Thread.Sleep(30);
                }
            }, () => {
                
            });

            AutoSendThread.Start();
        }

        /// <summary>
        /// The thread is stopped before the queue is cleared. Clearing happens only on the helper
        /// for the current mode.
        /// </summary>
        private void StopAutoSend()
        {
            if (AutoSendThread != null)
            {
                this.AutoSendThread.Stop();
                this.AutoSendThread = null;

                if (toolPanel.workMode)
                {
                    this.netHelper?.ClearCmdList();
                }
                else
                {
                    this.uartHelper?.ClearCmdList();
                }
            }
        }

        /// <summary>
        /// After a resize, the window is pushed back to a minimum of 1130 × 780 while the log is
        /// shown, or 730 × 780 while it is hidden.
        /// </summary>
        private void MainForm_ResizeEnd(object sender, EventArgs e)
        {
            if (IsLogVisiable)
            {
                if (this.Width <= 1130)
                {
                    this.Width = 1130;
                }
                if (this.Height <= 780)
                {
                    this.Height = 780;
                }
            }
            else
            {
                if (this.Width <= 730)
                {
                    this.Width = 730;
                }
                if (this.Height <= 780)
                {
                    this.Height = 780;
                }
            }
        }
        /// <summary>
        /// Reapplies text on all five panels. It is called from Load, after InitView has created
        /// the code-built panels.
        /// </summary>
        public void SwitchLanguage()
        {
            logPanel.SwitchLanguage();
            toolPanel.SwitchLanguage();
            devicePanel.SwitchLanguage();
            controlPanel.SwitchLanguage();
            parameterPanel.SwitchLanguage();
        }
    }
}
