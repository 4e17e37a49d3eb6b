/*
 * Hosts a per-model set of parameter tabs under a toolbar that sends fixed commands and sets or
 * shows a clock value. The constructor builds the tabs from modelId, with each view alone on its
 * own TabPage. HandleEvent, BuildCmdList and SwitchLanguage each walk the TabControl pages and
 * their child views in tab order. BuildCmdList gathers each view's commands and appends a clock
 * read, and HandleEvent shows the clock reply and forwards every reply to the views. The condition
 * page can be taken out of the tab control by its checkbox, and conditionView and tabPage0 keep it
 * reachable while it is out.
 */
using Common.tool;
using FenreVik.EventBus;
using FenreVik.LangResx;
using FenreVik.model;
using FenreVik.tool;
using FenreVik.views.tabPage;
using HpEventBus;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace FenreVik.views
{
    public class ParameterPanel : UserControl, ViewInterface
    {
        /// <summary>
        /// Picks the tab set in InitView: only 0, 1, 3 and 5 produce tabs.
        /// </summary>
        private int? modelId;
        private int? sersorTypeId;
        private MCUView mcuView;
        private SocketView socketView;
        private ApnView apnView;
        private WanView wanView;
        private AdjustmentView adjustmentView;
        private ReportView reportView;
        /// <summary>
        /// Held apart from the tab walk so replies still reach the condition view while its page is
        /// out of TabControl. It stays null when modelId builds no tabs.
        /// </summary>
        private ConditionView conditionView;
        /// <summary>
        /// The condition view's page, kept so the checkbox can remove it and add it back.
        /// </summary>
        private TabPage tabPage0;
        /// <summary>
        /// Set on Load from ParentForm. It stays null before Load or when the parent is not a
        /// MainForm, and WebPageBtn_Click then does nothing.
        /// </summary>
        private MainForm mainForm;

        private IContainer components = null;
        private Sunny.UI.UIPanel uiPanel1;
        private Panel panel1;
        private Sunny.UI.UIButton RestartBtn;
        private Sunny.UI.UIPanel uiPanel2;
        private Sunny.UI.UITabControl TabControl;
        private Panel panel3;
        private Sunny.UI.UIButton FixTimeBtn;
        private Panel panel2;
        private Sunny.UI.UIButton DefaultBtn;
        private Sunny.UI.UILabel TimeLabel;
        private Sunny.UI.UICheckBox ConditionCheckbox;
        private Sunny.UI.UIButton WebPageBtn;

        /// <summary>
        /// Builds only the toolbar and an empty tab control. modelId stays null, so tabPage0 is
        /// null and the checkbox toggle returns at once.
        /// </summary>
        public ParameterPanel()
        {
            InitializeComponent();
        }

        public ParameterPanel(int? modelId, int? sersorTypeId)
        {
            Console.WriteLine("ParameterPanel modelId => " + modelId);
            Console.WriteLine("ParameterPanel sersorTypeId => " + sersorTypeId);
            this.modelId = modelId;
            this.sersorTypeId = sersorTypeId;
            // InitializeComponent must run before InitView, which adds pages to the TabControl
            // created here.
            InitializeComponent();
            InitView();
        }

        private void InitView()
        {
            // Models 3 and 0 also get the LAN tab, models 5 and 1 the APN tab in its place. Only
            // models 3 and 5 get the calibration tab.
            // Any other modelId, including null, leaves the tab control empty.
            if (modelId == 3 || modelId == 0)
            {
                AddViewToTabWrapper(new MCUView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_MCU);

                AddViewToTabWrapper(new SocketView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Socket);
                AddViewToTabWrapper(new WanView() { Dock = DockStyle.Fill }, LangResx.Common.Tab_Lan);
                if (modelId == 3)
                    AddViewToTabWrapper(new AdjustmentView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Calibration);
                AddViewToTabWrapper(new ReportView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Report);
                AddViewToTabWrapper(conditionView = new ConditionView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Condition);
            }
            else if (modelId == 5 || modelId == 1)
            {
                AddViewToTabWrapper(new MCUView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_MCU);
                AddViewToTabWrapper(new SocketView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Socket);
                AddViewToTabWrapper(new ApnView() { Dock = DockStyle.Fill }, "APN");
                if (modelId == 5)
                    AddViewToTabWrapper(new AdjustmentView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Calibration);
                AddViewToTabWrapper(new ReportView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Report);
                AddViewToTabWrapper(conditionView = new ConditionView(modelId, sersorTypeId) { Dock = DockStyle.Fill }, LangResx.Common.Tab_Condition);
            }
            // The condition tab starts shown, as ConditionCheckbox starts ticked.
            tabPage0 = conditionView?.Parent as TabPage;
        }

        /// <summary>
        /// Each view becomes the only child of a new page appended at the end, so call order is tab
        /// order. HandleEvent, BuildCmdList, SwitchLanguage and InitView's Parent lookup rely on
        /// this one-view-per-page layout.
        /// </summary>
        private void AddViewToTabWrapper(Control control, string name)
        {
            TabPage tabPage = new TabPage();
            tabPage.Text = name;
            tabPage.Controls.Add(control);
            TabControl.Controls.Add(tabPage);
        }

        private void RestartBtn_Click(object sender, EventArgs e)
        {
            // Sends a fixed five-byte frame through the event bus; it differs from DefaultBtn's
            // frame only in its last byte.
            EventbusHelper.SendEventbusData(new byte[] {
                0x06,0x00,0xB3,0x00,0x01
            });
        }

        private void DefaultBtn_Click(object sender, EventArgs e)
        {
            EventbusHelper.SendEventbusData(new byte[] {
                0x06,0x00,0xB3,0x00,0x02
            });
        }

        private void FixTimeBtn_Click(object sender, EventArgs e)
        {
            // The last header byte, 0x08, equals the count of time bytes appended below. The 0x00,
            // 0x6a pair is the one HandleEvent matches in replies and BuildCmdList reads.
            byte[] command = new byte[] { 0x10, 0x00, 0x6a, 0x00, 0x04, 0x08 };

            DateTime now = DateTime.Now;
            // 年、月、日、时、分、秒部分各个字节按BCD码转换
            byte yearBcd = (byte)Convert.ToInt32("0x" + now.Year % 100, 16);
            byte monthBcd = (byte)Convert.ToInt32("0x" + now.Month, 16);
            byte dayBcd = (byte)Convert.ToInt32("0x" + now.Day, 16);
            byte hourBcd = (byte)Convert.ToInt32("0x" + now.Hour, 16);
            byte minuteBcd = (byte)Convert.ToInt32("0x" + now.Minute, 16);
            byte secondBcd = (byte)Convert.ToInt32("0x" + now.Second, 16);
            // 星期部分单独处理
            byte weekByte = (byte)Utils.GetDicValue(Constant.WeekDic, (int)now.DayOfWeek).Value;

            // Slot 6 is sent as 0x00 and slot 7 carries the weekday; HandleEvent reads the same
            // layout back.
            byte[] bytes = new byte[] { yearBcd, monthBcd, dayBcd, hourBcd, minuteBcd, secondBcd, 0x00, weekByte };

            byte[] combinedCommand = new byte[command.Length + bytes.Length];
            Array.Copy(command, 0, combinedCommand, 0, command.Length);
            Array.Copy(bytes, 0, combinedCommand, command.Length, bytes.Length);

            // Prints only the eight time bytes, not the header.
            Utils.PrintBytes(bytes);
            EventbusHelper.SendEventbusData(combinedCommand);
        }
        public void HandleEvent(ModbusRevData eventData)
        {
            // BeginInvoke queues the label update on the UI thread and returns at once. The
            // forwarding below runs on the caller's thread, so it may run before the label
            // changes.
            BeginInvoke(new Utils.UpdateDelegate(() => {
                byte[] datas = eventData.ModbusData;
                byte[] cmds = eventData.CmdData;

                // Only a reply whose CmdData starts with 0x00, 0x6a and carries exactly eight data
                // bytes updates the label; any other reply only goes on to the views.
                if (cmds.Length > 0 && cmds[0] == 0x00 && cmds[1] == 0x6a && datas.Length == 8)
                {
                    // The reply holds a two-digit year, so "20" is put in front. The other parts
                    // fall back to empty text when GetByteStr yields null.
                    string year = "20" + Utils.GetByteStr(datas[0]);
                    string month = Utils.GetByteStr(datas[1]) ?? "";
                    string day = Utils.GetByteStr(datas[2]) ?? "";
                    string hour = Utils.GetByteStr(datas[3]) ?? "";
                    string minute = Utils.GetByteStr(datas[4]) ?? "";
                    string second = Utils.GetByteStr(datas[5]) ?? "";
                    // Reverse lookup of the weekday byte in WeekDic2; slot 6 is skipped.
                    string week = Utils.GetDicKey(Constant.WeekDic2, datas[7]);
                    TimeLabel.Text = $"{year}-{month}-{day} {hour}:{minute}:{second}  星期{week}";
                }
            }));

            // Hands the reply to every view that implements IEventHandler; a view that does not is
            // skipped.
            foreach (Control tabPage in TabControl.Controls)
            {
                foreach (Control view in tabPage.Controls)
                {
                    (view as IEventHandler<ModbusRevData>)?.HandleEvent(eventData);
                }
            }

            // A removed condition page is no longer walked above, so the view gets the reply here
            // instead. While the page is shown, this call is skipped so the reply is not handed
            // over twice.
            if (!ConditionCheckbox.Checked) conditionView?.HandleEvent(eventData);
        }

        public List<byte[]> BuildCmdList()
        {
            List<byte[]> cmdList = new List<byte[]>();
            foreach (Control tabPage in TabControl.Controls)
            {
                foreach (Control control in tabPage.Controls)
                {
                    // Commands come in tab order. While the condition page is out of TabControl,
                    // its commands are left out.
                    cmdList.AddRange((control as ViewInterface)?.BuildCmdList());
                }
            }
            // The clock read goes last, after every view's commands; its reply is the one
            // HandleEvent turns into TimeLabel text.
            cmdList.Add(new byte[] { 0x03, 0x00, 0x6a, 0x00, 0x04 });
            return cmdList;
        }

        private void ConditionCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            // A model with no tabs has no condition tab to toggle.
            if (tabPage0 == null) return;
            if (ConditionCheckbox.Checked)
            {
                // Adding the page back appends it at the end, where InitView first put it, and
                // selects it.
                TabControl.Controls.Add(tabPage0);
                TabControl.SelectedIndex = TabControl.Controls.Count - 1;
            }
            else
            {
                TabControl.Controls.Remove(tabPage0);
                // HandleEvent still hands every reply to conditionView, whose BeginInvoke needs a
                // window up its parent chain: reading Handle gives the removed page one even if never shown.
                _ = tabPage0.Handle;
            }
            var count = TabControl.Controls.Count;
            // With the fixed tab size mode, tabs share a width of 686 pixels: 6 tabs give 114
            // pixels each.
            TabControl.ItemSize = new Size((int)(686 / count), 30);
        }

        private void WebPageBtn_Click(object sender, EventArgs e)
        {
            // Only a connected device with a non-empty IP opens a page; otherwise the click does
            // nothing.
            EquiInfo equiInfo = mainForm?.netHelper?.GetConnectDevice();
            if (equiInfo != null && !string.IsNullOrEmpty(equiInfo.DevIP))
            {
                // Mono's shell execute finds no URL opener: name the desktop's one there.
                if (Utils.IsMono)
                    Process.Start("xdg-open", "http://" + equiInfo.DevIP);
                else
                    Process.Start("http://" + equiInfo.DevIP);
            }
        }

        private void ParameterPanel_Load(object sender, EventArgs e)
        {
            // ParentForm is not known in the constructor, so it is read here on Load.
            mainForm = this.ParentForm as MainForm;
        }

        /// <summary>
        /// Shows WebPageBtn only while workMode is true.
        /// </summary>
        public void SetWorkMode(bool workMode)
        {
            if (workMode)
            {
                WebPageBtn.Visible = true;
            }
            else
            {
                WebPageBtn.Visible = false;
            }
        }

        public void SwitchLanguage()
        {
            // Reapplies localized resources to this panel's own controls; the pages are retitled
            // below.
            LanguageHelper.SwitchLanguage(this, typeof(ParameterPanel));
            foreach (Control tabPage in TabControl.Controls)
            {
                foreach (Control control in tabPage.Controls)
                {
                    // The match is on exact type, so a subclass of these views matches no branch.
                    // An ApnView page matches none and keeps its fixed "APN" title. A condition
                    // page that is out of TabControl is not reached until it is added back.
                    if (control.GetType() == typeof(MCUView))
                    {
                        tabPage.Text = LangResx.Common.Tab_MCU;
                        (control as MCUView).SwitchLanguage();
                    }
                    else if (control.GetType() == typeof(WanView))
                    {
                        tabPage.Text = LangResx.Common.Tab_Lan;
                        (control as WanView).SwitchLanguage();
                    }
                    else if (control.GetType() == typeof(SocketView))
                    {
                        tabPage.Text = LangResx.Common.Tab_Socket;
                        (control as SocketView).SwitchLanguage();
                    }
                    else if (control.GetType() == typeof(AdjustmentView))
                    {
                        tabPage.Text = LangResx.Common.Tab_Calibration;
                        (control as AdjustmentView).SwitchLanguage();
                    }
                    else if (control.GetType() == typeof(ReportView))
                    {
                        tabPage.Text = LangResx.Common.Tab_Report;
                        (control as ReportView).SwitchLanguage();
                    }
                    else if (control.GetType() == typeof(ConditionView))
                    {
                        tabPage.Text = LangResx.Common.Tab_Condition;
                        (control as ConditionView).SwitchLanguage();
                    }
                }
            }
        }

        /// <summary>
        /// components stays null here, so only the base dispose runs, which disposes the controls
        /// still in the tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resources are applied before each control's explicit settings. ConditionCheckbox is
        /// ticked before its CheckedChanged handler is hooked, so the handler does not fire during
        /// construction. The Fixed SizeMode is what makes the toggle's ItemSize width take effect.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParameterPanel));
            this.uiPanel1 = new Sunny.UI.UIPanel();
            this.ConditionCheckbox = new Sunny.UI.UICheckBox();
            this.WebPageBtn = new Sunny.UI.UIButton();
            this.TimeLabel = new Sunny.UI.UILabel();
            this.FixTimeBtn = new Sunny.UI.UIButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.DefaultBtn = new Sunny.UI.UIButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.RestartBtn = new Sunny.UI.UIButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.uiPanel2 = new Sunny.UI.UIPanel();
            this.TabControl = new Sunny.UI.UITabControl();
            this.uiPanel1.SuspendLayout();
            this.uiPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiPanel1
            // 
            resources.ApplyResources(this.uiPanel1, "uiPanel1");
            this.uiPanel1.BackColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.uiPanel1.Controls.Add(this.ConditionCheckbox);
            this.uiPanel1.Controls.Add(this.WebPageBtn);
            this.uiPanel1.Controls.Add(this.TimeLabel);
            this.uiPanel1.Controls.Add(this.FixTimeBtn);
            this.uiPanel1.Controls.Add(this.panel2);
            this.uiPanel1.Controls.Add(this.DefaultBtn);
            this.uiPanel1.Controls.Add(this.panel3);
            this.uiPanel1.Controls.Add(this.RestartBtn);
            this.uiPanel1.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.RectColor = System.Drawing.Color.FromArgb(173, 178, 181);
            this.uiPanel1.RectSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.None;
            this.uiPanel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiPanel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ConditionCheckbox
            // 
            resources.ApplyResources(this.ConditionCheckbox, "ConditionCheckbox");
            this.ConditionCheckbox.BackColor = System.Drawing.Color.Transparent;
            this.ConditionCheckbox.CheckBoxColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.ConditionCheckbox.Checked = true;
            this.ConditionCheckbox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ConditionCheckbox.Name = "ConditionCheckbox";
            this.ConditionCheckbox.Style = Sunny.UI.UIStyle.Gray;
            this.ConditionCheckbox.StyleCustomMode = true;
            this.ConditionCheckbox.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.ConditionCheckbox.CheckedChanged += new System.EventHandler(this.ConditionCheckbox_CheckedChanged);
            // 
            // WebPageBtn
            // 
            resources.ApplyResources(this.WebPageBtn, "WebPageBtn");
            this.WebPageBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.WebPageBtn.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.WebPageBtn.FillColor2 = System.Drawing.Color.White;
            this.WebPageBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.Name = "WebPageBtn";
            this.WebPageBtn.Radius = 2;
            this.WebPageBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.WebPageBtn.Style = Sunny.UI.UIStyle.Custom;
            this.WebPageBtn.StyleCustomMode = true;
            this.WebPageBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WebPageBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.WebPageBtn.Click += new System.EventHandler(this.WebPageBtn_Click);
            // 
            // TimeLabel
            // 
            resources.ApplyResources(this.TimeLabel, "TimeLabel");
            this.TimeLabel.Name = "TimeLabel";
            this.TimeLabel.Style = Sunny.UI.UIStyle.Custom;
            this.TimeLabel.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // FixTimeBtn
            // 
            resources.ApplyResources(this.FixTimeBtn, "FixTimeBtn");
            this.FixTimeBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.FixTimeBtn.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.FixTimeBtn.FillColor2 = System.Drawing.Color.White;
            this.FixTimeBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.Name = "FixTimeBtn";
            this.FixTimeBtn.Radius = 2;
            this.FixTimeBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.FixTimeBtn.Style = Sunny.UI.UIStyle.Custom;
            this.FixTimeBtn.StyleCustomMode = true;
            this.FixTimeBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FixTimeBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.FixTimeBtn.Click += new System.EventHandler(this.FixTimeBtn_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // DefaultBtn
            // 
            resources.ApplyResources(this.DefaultBtn, "DefaultBtn");
            this.DefaultBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.DefaultBtn.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.DefaultBtn.FillColor2 = System.Drawing.Color.White;
            this.DefaultBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.Name = "DefaultBtn";
            this.DefaultBtn.Radius = 2;
            this.DefaultBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.DefaultBtn.Style = Sunny.UI.UIStyle.Custom;
            this.DefaultBtn.StyleCustomMode = true;
            this.DefaultBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DefaultBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.DefaultBtn.Click += new System.EventHandler(this.DefaultBtn_Click);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // RestartBtn
            // 
            resources.ApplyResources(this.RestartBtn, "RestartBtn");
            this.RestartBtn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.RestartBtn.FillColor = System.Drawing.Color.FromArgb(248, 250, 255);
            this.RestartBtn.FillColor2 = System.Drawing.Color.White;
            this.RestartBtn.FillHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.FillPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.FillSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.ForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.Name = "RestartBtn";
            this.RestartBtn.Radius = 2;
            this.RestartBtn.RectColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.RectHoverColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.RectPressColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.RectSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.RestartBtn.Style = Sunny.UI.UIStyle.Custom;
            this.RestartBtn.StyleCustomMode = true;
            this.RestartBtn.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RestartBtn.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.RestartBtn.Click += new System.EventHandler(this.RestartBtn_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // uiPanel2
            // 
            resources.ApplyResources(this.uiPanel2, "uiPanel2");
            this.uiPanel2.Controls.Add(this.TabControl);
            this.uiPanel2.FillColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel2.FillColor2 = System.Drawing.Color.FromArgb(248, 248, 248);
            this.uiPanel2.Name = "uiPanel2";
            this.uiPanel2.RectColor = System.Drawing.Color.FromArgb(140, 140, 140);
            this.uiPanel2.Style = Sunny.UI.UIStyle.Gray;
            this.uiPanel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiPanel2.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // TabControl
            // 
            resources.ApplyResources(this.TabControl, "TabControl");
            this.TabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.TabControl.FillColor = System.Drawing.Color.White;
            this.TabControl.Frame = null;
            this.TabControl.MainPage = "";
            this.TabControl.MenuStyle = Sunny.UI.UIMenuStyle.Custom;
            this.TabControl.Name = "TabControl";
            this.TabControl.SelectedIndex = 0;
            this.TabControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TabControl.Style = Sunny.UI.UIStyle.Custom;
            this.TabControl.StyleCustomMode = true;
            this.TabControl.TabBackColor = System.Drawing.Color.White;
            this.TabControl.TabSelectedColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.TabControl.TabSelectedForeColor = System.Drawing.Color.White;
            this.TabControl.TabSelectedHighColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.TabControl.TabUnSelectedForeColor = System.Drawing.Color.FromArgb(38, 66, 149);
            this.TabControl.TipsFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TabControl.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ParameterPanel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.uiPanel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel1);
            this.Name = "ParameterPanel";
            this.Load += new System.EventHandler(this.ParameterPanel_Load);
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
