/*
 * A user control that shows one set of switches and indicator lights for a device, and fits its
 * layout, polling commands and parsing to the device's modelId. Toggling a switch sends a
 * five-byte command through EventbusHelper. BuildCmdList supplies the read commands that are
 * polled. Each ModbusRevData reply then arrives at HandleEvent, which updates the labels, switches
 * and lights on the UI thread and passes the data on to the meter and thermometer panels when they
 * exist. The two ids must be set before InitView runs, because InitView, BuildCmdList, HandleEvent
 * and the bind helpers all branch on them.
 */
using Common.tool;
using FenreVik.control;
using FenreVik.EventBus;
using FenreVik.LangResx;
using FenreVik.tool;
using FenreVik.tool.CallBack;
using HpEventBus;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FenreVik.views
{
    public partial class ControlPanel : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {

        public SendCmdCallBack sendCmdCallBack;
        /// <summary>
        /// Raised from AutoRefreshSwitch_Click; the sender argument is the switch's Active value
        /// boxed as a bool, not this control.
        /// </summary>
        public event EventHandler AutoRefreshEvent;
        /// <summary>
        /// Stays null unless the two-argument constructor sets it. Values 0 and 1 select the
        /// eight-channel layout and 3 and 5 the four-channel layout with meters. Any other value
        /// keeps the designer layout, and BuildCmdList then returns only the two common reads.
        /// </summary>
        private int? modelId = null;
        /// <summary>
        /// Read only when modelId is 3 or 5: a value of 2 or 3 picks which meter items are enabled
        /// and which extra reads are polled.
        /// </summary>
        private int? sersorTypeId = null;
        /// <summary>
        /// Created only for modelId 3 or 5 and null otherwise, which is why HandleEvent calls them
        /// with ?. .
        /// </summary>
        private MeterPanel meterPanel;
        private ThermometerPanel thermometerPanel;

        /// <summary>
        /// Parameterless constructor: both ids stay null and InitView is skipped, so every modelId
        /// branch in this class is passed over.
        /// </summary>
        public ControlPanel()
        {
            InitializeComponent();
        }

        public ControlPanel(int? modelId, int? sersorTypeId)
        {
            Console.WriteLine("ControlPanel modelId => " + modelId);
            Console.WriteLine("ControlPanel sersorTypeId => " + sersorTypeId);
            // Assigned before InitializeComponent and InitView because InitView reads both ids.
            this.modelId = modelId;
            this.sersorTypeId = sersorTypeId;
            InitializeComponent();
            InitView();
        }
        private void InitView()
        {
            if (modelId == 0 || modelId == 1)
            {
                // Collapsing SwitchWrapP2 to zero size hides the second switch group
                // (hpSwitch9–16) in both model branches; the designer wires no handlers to those
                // switches.
                SwitchWrapP2.Size = new Size(0, 0);
                SwitchItem5.Visible = true;
                SwitchItem6.Visible = true;
                SwitchItem7.Visible = true;
                SwitchItem8.Visible = true;
                LightItem5.Visible = true;
                LightItem6.Visible = true;
                LightItem7.Visible = true;
                LightItem8.Visible = true;
            }
            else if (modelId == 3 || modelId == 5)
            {
                SwitchWrapP2.Size = new Size(0, 0);
                SwitchItem5.Visible = false;
                SwitchItem6.Visible = false;
                SwitchItem7.Visible = false;
                SwitchItem8.Visible = false;
                LightItem5.Visible = false;
                LightItem6.Visible = false;
                LightItem7.Visible = false;
                LightItem8.Visible = false;
                meterPanel = new MeterPanel();
                // sersorTypeId 2 enables meter items 3 and 4 with labels, 3 enables items 1 and 2;
                // any other value leaves the meter with no InitMeteItem calls.
                if (sersorTypeId == 2)
                {
                    meterPanel.InitMeteItem(1, false, "", 10);
                    meterPanel.InitMeteItem(2, false, "", 10);
                    meterPanel.InitMeteItem(3, true, "电流1（mA）", 20);
                    meterPanel.InitMeteItem(4, true, "电流2（mA）", 20);
                }
                else if (sersorTypeId == 3)
                {
                    meterPanel.InitMeteItem(1, true, "电压1（V）", 10);
                    meterPanel.InitMeteItem(2, true, "电压2（V）", 10);
                    meterPanel.InitMeteItem(3, false, "", 10);
                    meterPanel.InitMeteItem(4, false, "", 10);
                }
                meterPanel.Dock = DockStyle.Left;
                // A 4-pixel spacer placed between the meter and the thermometer.
                Panel panel = new Panel()
                {
                    Width = 4,
                    Dock = DockStyle.Left
                };
                thermometerPanel = new ThermometerPanel();
                thermometerPanel.InitItem(1, true);
                thermometerPanel.InitItem(2, false);
                thermometerPanel.Dock = DockStyle.Left;
                // WinForms docks in reverse z-order, so the control added last (meterPanel) takes
                // the far left, then the spacer, then thermometerPanel.
                ChartPanel.Controls.Add(thermometerPanel);
                ChartPanel.Controls.Add(panel);
                ChartPanel.Controls.Add(meterPanel);
            }
        }

        /// <summary>
        /// The eight handlers differ only in the third byte, 0x00 through 0x07 for switches 1 to 8.
        /// The fourth byte is 0xFF when the switch is checked and 0x00 when it is not.
        /// </summary>
        private void hpSwitch1_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch1.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x00, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x00, 0x00, 0x00 });
            }
        }

        /// <summary>
        /// Same pattern for switch 2, with index byte 0x01.
        /// </summary>
        private void hpSwitch2_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch2.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x01, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x01, 0x00, 0x00 });
            }
        }

        private void hpSwitch3_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch3.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x02, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x02, 0x00, 0x00 });
            }
        }

        private void hpSwitch4_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch4.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x03, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x03, 0x00, 0x00 });
            }
        }

        /// <summary>
        /// Switches 5–8 are hidden for modelId 3 and 5, but their handlers stay attached from the
        /// designer.
        /// </summary>
        private void hpSwitch5_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch5.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x04, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x04, 0x00, 0x00 });
            }
        }

        private void hpSwitch6_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch6.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x05, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x05, 0x00, 0x00 });
            }
        }

        private void hpSwitch7_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch7.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x06, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x06, 0x00, 0x00 });
            }
        }

        private void hpSwitch8_CheckedChanged(object sender, EventArgs e)
        {
            if (hpSwitch8.Checked)
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x07, 0xFF, 0x00 });
            }
            else
            {
                EventbusHelper.SendEventbusData(new byte[] { 0x05, 0x00, 0x07, 0x00, 0x00 });
            }
        }

        /// <summary>
        /// Dispatches on the first two bytes of cmdData. Three of the keys equal bytes 1–2 of
        /// commands from BuildCmdList: 0x00 0xB4, 0x00 0x00 and 0x00 0x20. The key 0x10 0x88 is not
        /// produced here.
        /// </summary>
        public void HandleEvent(ModbusRevData eventData)
        {
            // BeginInvoke queues the update on the UI thread and returns at once, so the meter and
            // thermometer forwarding below runs on the caller's thread, possibly before this
            // block.
            this.BeginInvoke(new Utils.UpdateDelegate(() =>
            {
                byte[] modbusData = eventData.ModbusData;
                byte[] cmdData = eventData.CmdData;
                if (cmdData.Length > 0)
                {
                    if (cmdData[0] == 0x10 && cmdData[1] == 0x88)
                    {
                        EquiName.Text = Utils.GetStrByBytes(modbusData, Encoding.GetEncoding("utf-8"));
                    }
                    else if (cmdData[0] == 0x00 && cmdData[1] == 0xB4)
                    {
                        // The two bytes are converted to strings and joined, leading and trailing
                        // '0' characters are trimmed, and the remaining characters are joined with
                        // dots; e.g. a trimmed string "12" gives "V1.2".
                        VerLabel.Text = "V" + string.Join(".", Utils.StringTrim(Utils.GetByteStr(modbusData[0]) + Utils.GetByteStr(modbusData[1]), '0').ToCharArray());
                    }
                    else if (cmdData[0] == 0x00 && cmdData[1] == 0x00)
                    {
                        // Handlers are detached while the switches mirror device state, so a
                        // CheckedChanged raised by these assignments does not send a write back to
                        // the device.
                        UnBindEvent();
                        // Bit n of the first data byte drives switch n+1.
                        hpSwitch1.Checked = Utils.GetBitByByte(modbusData[0], 0) == 1;
                        hpSwitch2.Checked = Utils.GetBitByByte(modbusData[0], 1) == 1;
                        hpSwitch3.Checked = Utils.GetBitByByte(modbusData[0], 2) == 1;
                        hpSwitch4.Checked = Utils.GetBitByByte(modbusData[0], 3) == 1;
                        // For other models only the low four bits are applied, matching the four
                        // visible switches.
                        if (modelId == 0 || modelId == 1)
                        {
                            hpSwitch5.Checked = Utils.GetBitByByte(modbusData[0], 4) == 1;
                            hpSwitch6.Checked = Utils.GetBitByByte(modbusData[0], 5) == 1;
                            hpSwitch7.Checked = Utils.GetBitByByte(modbusData[0], 6) == 1;
                            hpSwitch8.Checked = Utils.GetBitByByte(modbusData[0], 7) == 1;
                        }
                        BindEvent();
                    }
                    else if (cmdData[0] == 0x00 && cmdData[1] == 0x20)
                    {

                        // Lights have no handlers, so no unbind is needed here; bit n of the byte
                        // sets light n+1 on or off.
                        uiLight1.State = Utils.GetBitByByte(modbusData[0], 0) == 1 ? UILightState.On : UILightState.Off;
                        uiLight2.State = Utils.GetBitByByte(modbusData[0], 1) == 1 ? UILightState.On : UILightState.Off;
                        uiLight3.State = Utils.GetBitByByte(modbusData[0], 2) == 1 ? UILightState.On : UILightState.Off;
                        uiLight4.State = Utils.GetBitByByte(modbusData[0], 3) == 1 ? UILightState.On : UILightState.Off;
                        if (modelId == 0 || modelId == 1)
                        {
                            uiLight5.State = Utils.GetBitByByte(modbusData[0], 4) == 1 ? UILightState.On : UILightState.Off;
                            uiLight6.State = Utils.GetBitByByte(modbusData[0], 5) == 1 ? UILightState.On : UILightState.Off;
                            uiLight7.State = Utils.GetBitByByte(modbusData[0], 6) == 1 ? UILightState.On : UILightState.Off;
                            uiLight8.State = Utils.GetBitByByte(modbusData[0], 7) == 1 ? UILightState.On : UILightState.Off;
                        }
                    }
                }
            }));
            // Both panels receive every event whatever its cmdData, and each does its own
            // filtering.
            meterPanel?.HandleEvent(eventData);
            thermometerPanel?.HandleEvent(eventData);
        }

        /// <summary>
        /// Must use the same modelId condition as UnBindEvent. Removal with a freshly built
        /// delegate works because delegates compare equal by target and method.
        /// </summary>
        private void BindEvent()
        {
            hpSwitch1.CheckedChanged += new EventHandler(hpSwitch1_CheckedChanged);
            hpSwitch2.CheckedChanged += new EventHandler(hpSwitch2_CheckedChanged);
            hpSwitch3.CheckedChanged += new EventHandler(hpSwitch3_CheckedChanged);
            hpSwitch4.CheckedChanged += new EventHandler(hpSwitch4_CheckedChanged);
            if (modelId == 0 || modelId == 1)
            {
                hpSwitch5.CheckedChanged += new EventHandler(hpSwitch5_CheckedChanged);
                hpSwitch6.CheckedChanged += new EventHandler(hpSwitch6_CheckedChanged);
                hpSwitch7.CheckedChanged += new EventHandler(hpSwitch7_CheckedChanged);
                hpSwitch8.CheckedChanged += new EventHandler(hpSwitch8_CheckedChanged);
            }
        }

        private void UnBindEvent()
        {
            hpSwitch1.CheckedChanged -= new EventHandler(hpSwitch1_CheckedChanged);
            hpSwitch2.CheckedChanged -= new EventHandler(hpSwitch2_CheckedChanged);
            hpSwitch3.CheckedChanged -= new EventHandler(hpSwitch3_CheckedChanged);
            hpSwitch4.CheckedChanged -= new EventHandler(hpSwitch4_CheckedChanged);
            if (modelId == 0 || modelId == 1)
            {
                hpSwitch5.CheckedChanged -= new EventHandler(hpSwitch5_CheckedChanged);
                hpSwitch6.CheckedChanged -= new EventHandler(hpSwitch6_CheckedChanged);
                hpSwitch7.CheckedChanged -= new EventHandler(hpSwitch7_CheckedChanged);
                hpSwitch8.CheckedChanged -= new EventHandler(hpSwitch8_CheckedChanged);
            }
        }

        /// <summary>
        /// Each entry has five bytes. For modelId 0/1 the list holds 4 commands. For 3/5 it holds 6
        /// when sersorTypeId is 2 or 3, and 4 otherwise. Any other modelId gives only the first
        /// two. The last byte is 0x08 for 0/1 and 0x04 for 3/5, in line with the eight versus four
        /// visible channels.
        /// </summary>
        public List<byte[]> BuildCmdList()
        {
            List<byte[]> list = new List<byte[]>();
            list.Add(new byte[] { 0x03, 0x00, 0xB4, 0x00, 0x01 });
            list.Add(new byte[] { 0x03, 0x00, 0x50, 0x00, 0x08 });
            if (modelId == 0 || modelId == 1)
            {
                list.Add(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x08 });
                list.Add(new byte[] { 0x02, 0x00, 0x20, 0x00, 0x08 });
            }
            else if (modelId == 3 || modelId == 5)
            {
                list.Add(new byte[] { 0x01, 0x00, 0x00, 0x00, 0x04 });
                list.Add(new byte[] { 0x02, 0x00, 0x20, 0x00, 0x04 });
                if (sersorTypeId == 2)
                {
                    //读取互感器电流值/电流值
                    list.Add(new byte[] { 0x03, 0x00, 0x60, 0x00, 0x08 });
                    list.Add(new byte[] { 0x03, 0x00, 0x61, 0x00, 0x08 });
                }
                else if (sersorTypeId == 3)
                {
                    //读取电压一/电压二
                    list.Add(new byte[] { 0x03, 0x00, 0x58, 0x00, 0x08 });
                    list.Add(new byte[] { 0x03, 0x00, 0x59, 0x00, 0x08 });
                }
            }
            return list;
        }

        public void UpdateAutoRefreshState(bool state)
        {
            // Invoke blocks the caller until the UI thread has set Active.
            AutoRefreshSwitch.Invoke(new Action(() =>
            {
                AutoRefreshSwitch.Active = state;
            }));
        }

        private void AutoRefreshSwitch_Click(object sender, EventArgs e)
        {
            // Reports the switch's state after the click as the sender argument.
            AutoRefreshEvent?.Invoke(AutoRefreshSwitch.Active, new EventArgs());
        }

        /// <summary>
        /// Reapplies the localized resources to this control's designer members, then sets the
        /// on/off texts, which are not covered by that pass.
        /// </summary>
        public void SwitchLanguage()
        {
            LanguageHelper.SwitchLanguage(this, typeof(ControlPanel));
            AutoRefreshSwitch.ActiveText = LangResx.Common.On;
            AutoRefreshSwitch.InActiveText = LangResx.Common.Off;
            foreach (Control item in ChartPanel.Controls)
            {
                // The exact type comparison skips subclasses. Only modelId 3 and 5 add these
                // children, so for other models this loop finds none.
                if (item.GetType() == typeof(ThermometerPanel))
                {
                    (item as ThermometerPanel).SwitchLanguage();
                }
                else if (item.GetType() == typeof(MeterPanel))
                {
                    (item as MeterPanel).SwitchLanguage();
                }
            }
        }
    }
}
