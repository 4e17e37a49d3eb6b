/*
 * Rebuilds the condition view's label-to-code dictionaries for the current language and modelId,
 * refreshes its eight rule slots, supplies a fixed list of request byte arrays, and packs or
 * unpacks week-day checkboxes as bit masks. SwitchLanguage first lets LanguageHelper relabel the
 * controls. It then replaces the dictionaries and rebinds the condition and week boxes, carrying
 * selections across by list index or by bit mask. Last, it calls one LangSwitchView method per
 * slot; each maps the slot's condition text back to its code through ConditionDic and picks which
 * dictionary fills that slot's input box. For boxes of up to eight items, BuildWeekByte and
 * ParseWeekByte undo each other.
 */
using Common.tool;
using FenreVik.tool;
using System.Collections.Generic;
using System.Windows.Forms;
using PresentationControls;
using Sunny.UI;
using HpEventBus;
using FenreVik.EventBus;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, HpEventBus.IEventHandler<FenreVik.EventBus.ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Returns a new list of eight five-byte arrays, in the order added. The arrays are
        /// identical except for the third byte, which rises by 4 from one entry to the next (0x8E,
        /// 0x92, … 0xAA). Each call allocates fresh arrays, so a caller may change the list or its
        /// contents without affecting later calls.
        /// </summary>
        public System.Collections.Generic.List<byte[]> BuildCmdList()
        {
            List<byte[]> SendCmdList = new List<byte[]>();
            byte[] bytes1 = { 0x03, 0x00, 0x8E, 0x00, 0x04 };
            SendCmdList.Add(bytes1);
            byte[] bytes2 = { 0x03, 0x00, 0x92, 0x00, 0x04 };
            SendCmdList.Add(bytes2);
            byte[] bytes3 = { 0x03, 0x00, 0x96, 0x00, 0x04 };
            SendCmdList.Add(bytes3);
            byte[] bytes4 = { 0x03, 0x00, 0x9A, 0x00, 0x04 };
            SendCmdList.Add(bytes4);
            byte[] bytes5 = { 0x03, 0x00, 0x9E, 0x00, 0x04 };
            SendCmdList.Add(bytes5);
            byte[] bytes6 = { 0x03, 0x00, 0xA2, 0x00, 0x04 };
            SendCmdList.Add(bytes6);
            byte[] bytes7 = { 0x03, 0x00, 0xA6, 0x00, 0x04 };
            SendCmdList.Add(bytes7);
            byte[] bytes8 = { 0x03, 0x00, 0xAA, 0x00, 0x04 };
            SendCmdList.Add(bytes8);
            return SendCmdList;
        }

        /// <summary>
        /// Counts how many items in the box are checked by walking CheckBoxItems once; a box with
        /// no items or none checked gives 0.
        /// </summary>
        public int GetWeekCount(CheckBoxComboBox checkBoxComboBox)
        {
            int count = 0;
            foreach (CheckBoxComboBoxItem item in checkBoxComboBox.CheckBoxItems)
            {
                if (item.Checked)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Packs the checked state of each item into a bit mask, with item i setting bit i. For
        /// example, with items 0 and 2 checked, value becomes 1 | 4 = 5 and the result is 0x05.
        /// SwitchLanguage uses this to remember week selections across a rebind.
        /// </summary>
        private byte BuildWeekByte(CheckBoxComboBox checkBoxComboBox)
        {
            // With no items, the loop would also produce 0, so this branch gives the same result
            // as the loop for an empty box.
            if (checkBoxComboBox.CheckBoxItems.Count > 0)
            {
                int value = 0;
                for (int i = 0; i < checkBoxComboBox.CheckBoxItems.Count; i++)
                {
                    if (checkBoxComboBox.CheckBoxItems[i].Checked)
                    {
                        value |= 1 << i;
                    }
                }
                // The cast keeps only the low eight bits, so checks on items at index 8 or above
                // are lost; a seven-item week box fits in bits 0–6.
                return (byte)value;
            }
            else
            {
                return 0x00;
            }
        }

        /// <summary>
        /// Sets every item's Checked flag from bit i of weekbyte, clearing items whose bit is 0, so
        /// earlier checks are overwritten rather than merged. For example, 0x05 checks items 0 and
        /// 2 and unchecks the rest.
        /// </summary>
        private void ParseWeekByte(byte weekbyte, CheckBoxComboBox checkBoxComboBox)
        {
            for (int i = 0; i < checkBoxComboBox.CheckBoxItems.Count; i++)
            {
                // weekbyte is promoted to int before shifting, so for i of 8 or more the shifted
                // value is 0 and those items end up unchecked.
                if (((weekbyte >> i) & 1) == 1)
                {
                    checkBoxComboBox.CheckBoxItems[i].Checked = true;
                }
                else
                {
                    checkBoxComboBox.CheckBoxItems[i].Checked = false;
                }
            }
        }

        /// <summary>
        /// Reapplies the UI language. It rebuilds the lookup dictionaries, rebinds the eight
        /// condition boxes and eight week boxes while keeping their selections, and then refreshes
        /// each slot's dependent boxes. Carrying selections by index works only because both
        /// language branches add their keys in the same order with the same values, and Keys
        /// enumerates a dictionary built only by adds in that order.
        /// </summary>
        public void SwitchLanguage()
        {
            // The dictionaries below follow whatever GetLanguage reports after this call; any code
            // other than "en" takes the second branch.
            LanguageHelper.SwitchLanguage(this, typeof(ConditionView));
            if (LanguageHelper.GetLanguage() == "en")
            {
                // Eight entries with codes 1 through 8; the four voltage labels come before the
                // four current labels.
                InputRegDic2 = new Dictionary<string, int>()
                {
                    { "Voltage1", 0x01 },
                    { "Voltage2", 0x02 },
                    { "Voltage3", 0x03 },
                    { "Voltage4", 0x04 },
                    { "Electric1",0x05 },
                    { "Electric2", 0x06 },
                    { "Electric3", 0x07 },
                    { "Electric4",0x08 },
                };
                // Holds the sources offered for the threshold conditions (codes 3 and 4 in
                // LangSwitchView), with their codes 0x0050 and 0x0058–0x0061.
                InputRegDic3 = new Dictionary<string, int>()
                {
                    { "Temperature", 0x0050 },
                    { "Voltage1", 0x0058 },
                    { "Voltage2",0x0059 },
                    { "Electric1",0x0060 },
                    { "Electric2", 0x0061 },
                };
                // Holds the three output actions, coded 1 to 3; LangSwitchView binds these keys to
                // each slot's action box.
                ActionDic = new Dictionary<string, int>()
                {
                    { "Disconnect", 0x01 },
                    { "Connect",0x02 },
                    { "Reversal", 0x03 },
                };
                // Only modelId 0, 1, 3 and 5 get new ButtonDic and ConditionDic tables; for any
                // other modelId, both keep whatever they held before this call.
                if (modelId == 0 || modelId == 1)
                {
                    ButtonDic = new Dictionary<string, int>()
                    {
                        { "Button1", 0x30 },
                        { "Button2", 0x31 },
                        { "Button3",0x32 },
                        { "Button4", 0x33 },
                        { "Button5",0x34 },
                        { "Button6", 0x35 },
                        { "Button7", 0x36 },
                        { "Button8",0x37 },
                    };
                    // These models offer no threshold conditions. Button control (0xFF) sits third
                    // in the list, so a saved index refers to list position, not to the code
                    // value.
                    ConditionDic = new Dictionary<string, int>()
                    {
                        { "Forward direction output follow", 0x01 },
                        { "Backward direction output follow", 0x02 },
                        { "Button control",0xFF },
                        { "Fixed-point task(single execution)", 0x05},
                        { "Fixed-point task(cyclic execution)",0x06 },
                        { "Periodic tasks(timed execution)",0x07 },
                        { "Periodic tasks(immediate execution)",0x08 },
                    };
                }
                else if (modelId == 3 || modelId == 5)
                {
                    // Models 3 and 5 add the two threshold conditions (3 and 4) after the follow
                    // modes. For these models, a saved index of 2 therefore means "greater than or
                    // equal" rather than button control.
                    ConditionDic = new Dictionary<string, int>()
                    {
                        { "Forward direction output follow", 0x01 },
                        { "Backward direction output follow", 0x02 },
                        { "Greater than or equal to the threshold action",0x03 },
                        { "Less than or equal to the threshold action", 0x04 },
                        { "Button control",0xFF },
                        { "Fixed-point task(single execution)", 0x05},
                        { "Fixed-point task(cyclic execution)",0x06 },
                        { "Periodic tasks(timed execution)",0x07 },
                        { "Periodic tasks(immediate execution)",0x08 },
                    };
                    // Models 3 and 5 expose only four buttons (codes 0x30–0x33), compared with
                    // eight for models 0 and 1.
                    ButtonDic = new Dictionary<string, int>()
                    {
                        { "Button1", 0x30 },
                        { "Button2", 0x31 },
                        { "Button3",0x32 },
                        { "Button4", 0x33 },
                    };
                }
                // Monday is added first, so with the week box bound from these keys, Monday maps
                // to bit 0 and Sunday to bit 6 in BuildWeekByte and ParseWeekByte.
                WeekDayDic = new Dictionary<string, int>()
                {
                    { "Monday",0x01 },
                    { "Tuesday", 0x02 },
                    { "Wednesday", 0x03 },
                    { "Thursday",0x04 },
                    { "Friday",0x05},
                    { "Saturday",0x06 },
                    { "Sunday", 0x07 },
                };
            }
            else
            {
                // Mirrors the English InputRegDic2 entry for entry, in the same order with the
                // same codes, so a box index keeps its meaning when the language changes.
                InputRegDic2 = new Dictionary<string, int>()
                {
                    { "电压1", 0x01 },
                    { "电压2", 0x02 },
                    { "电压3", 0x03 },
                    { "电压4", 0x04 },
                    { "电流1",0x05 },
                    { "电流2", 0x06 },
                    { "电流3", 0x07 },
                    { "电流4",0x08 },
                };
                InputRegDic3 = new Dictionary<string, int>()
                {
                    { "温度", 0x0050 },
                    { "电压1", 0x0058 },
                    { "电压2",0x0059 },
                    { "电流1",0x0060 },
                    { "电流2", 0x0061 },
                };
                ActionDic = new Dictionary<string, int>()
                {
                    { "断开", 0x01 },
                    { "闭合",0x02 },
                    { "翻转", 0x03 },
                };
                // Same model split as the English branch, with the same codes and order.
                if (modelId == 0 || modelId == 1)
                {
                    ButtonDic = new Dictionary<string, int>()
                    {
                        { "按键1", 0x30 },
                        { "按键2", 0x31 },
                        { "按键3",0x32 },
                        { "按键4", 0x33 },
                        { "按键5",0x34 },
                        { "按键6", 0x35 },
                        { "按键7", 0x36 },
                        { "按键8",0x37 },
                    };
                    ConditionDic = new Dictionary<string, int>()
                    {
                        { "DO正向跟随DI的状态", 0x01 },
                        { "DO反向跟随DI的状态", 0x02 },
                        { "按键动作",0xFF },
                        { "定点任务(单次执行)", 0x05},
                        { "定点任务(循环执行)",0x06 },
                        { "周期任务(定时执行)",0x07 },
                        { "周期任务(立即执行)",0x08 },
                    };
                }
                else if (modelId == 3 || modelId == 5)
                {
                    // Threshold conditions again take positions 2 and 3 for models 3 and 5,
                    // matching the English list.
                    ConditionDic = new Dictionary<string, int>()
                    {
                        { "DO正向跟随DI的状态", 0x01 },
                        { "DO反向跟随DI的状态", 0x02 },
                        { "大于或等于阈值动作",0x03 },
                        { "小于或等于阈值动作", 0x04 },
                        { "按键动作",0xFF },
                        { "定点任务(单次执行)", 0x05},
                        { "定点任务(循环执行)",0x06 },
                        { "周期任务(定时执行)",0x07 },
                        { "周期任务(立即执行)",0x08 },
                    };
                    ButtonDic = new Dictionary<string, int>()
                    {
                        { "按键1", 0x30 },
                        { "按键2", 0x31 },
                        { "按键3",0x32 },
                        { "按键4", 0x33 },
                    };
                }
                // Same seven codes and order as the English week list, so bit positions stay tied
                // to the same day.
                WeekDayDic = new Dictionary<string, int>()
                {
                    { "周一",0x01 },
                    { "周二", 0x02 },
                    { "周三", 0x03 },
                    { "周四",0x04 },
                    { "周五",0x05},
                    { "周六",0x06 },
                    { "周日", 0x07 },
                };
            }
            // The indices are saved before rebinding, because the lists are replaced with labels
            // in the new language.
            int ConditionCbox1SelectIndex = ConditionCbox1.SelectedIndex;
            int ConditionCbox2SelectIndex = ConditionCbox2.SelectedIndex;
            int ConditionCbox3SelectIndex = ConditionCbox3.SelectedIndex;
            int ConditionCbox4SelectIndex = ConditionCbox4.SelectedIndex;
            int ConditionCbox5SelectIndex = ConditionCbox5.SelectedIndex;
            int ConditionCbox6SelectIndex = ConditionCbox6.SelectedIndex;
            int ConditionCbox7SelectIndex = ConditionCbox7.SelectedIndex;
            int ConditionCbox8SelectIndex = ConditionCbox8.SelectedIndex;

            // Every condition box gets the same key list, built from the ConditionDic chosen
            // above.
            Utils.BindComboboxFromList(ConditionCbox1, new List<string>(ConditionDic.Keys));
            Utils.BindComboboxFromList(ConditionCbox2, new List<string>(ConditionDic.Keys));
            Utils.BindComboboxFromList(ConditionCbox3, new List<string>(ConditionDic.Keys));
            Utils.BindComboboxFromList(ConditionCbox4, new List<string>(ConditionDic.Keys));
            Utils.BindComboboxFromList(ConditionCbox5, new List<string>(ConditionDic.Keys));
            Utils.BindComboboxFromList(ConditionCbox6, new List<string>(ConditionDic.Keys));
            Utils.BindComboboxFromList(ConditionCbox7, new List<string>(ConditionDic.Keys));
            Utils.BindComboboxFromList(ConditionCbox8, new List<string>(ConditionDic.Keys));
            // The handlers are removed here so that restoring the saved indices below does not run
            // the per-slot change logic.
            ConditionCbox1.SelectedIndexChanged -= ConditionCbox1_SelectedIndexChanged;
            ConditionCbox2.SelectedIndexChanged -= ConditionCbox2_SelectedIndexChanged;
            ConditionCbox3.SelectedIndexChanged -= ConditionCbox3_SelectedIndexChanged;
            ConditionCbox4.SelectedIndexChanged -= ConditionCbox4_SelectedIndexChanged;
            ConditionCbox5.SelectedIndexChanged -= ConditionCbox5_SelectedIndexChanged;
            ConditionCbox6.SelectedIndexChanged -= ConditionCbox6_SelectedIndexChanged;
            ConditionCbox7.SelectedIndexChanged -= ConditionCbox7_SelectedIndexChanged;
            ConditionCbox8.SelectedIndexChanged -= ConditionCbox8_SelectedIndexChanged;

            // Restores each slot's position in the new list. With the shared key order, index 1
            // maps to "Backward direction output follow" in one language and its counterpart in
            // the other.
            ConditionCbox1.SelectedIndex = ConditionCbox1SelectIndex;
            ConditionCbox2.SelectedIndex = ConditionCbox2SelectIndex;
            ConditionCbox3.SelectedIndex = ConditionCbox3SelectIndex;
            ConditionCbox4.SelectedIndex = ConditionCbox4SelectIndex;
            ConditionCbox5.SelectedIndex = ConditionCbox5SelectIndex;
            ConditionCbox6.SelectedIndex = ConditionCbox6SelectIndex;
            ConditionCbox7.SelectedIndex = ConditionCbox7SelectIndex;
            ConditionCbox8.SelectedIndex = ConditionCbox8SelectIndex;

            // The handlers are reattached only after every index has been restored, so later user
            // changes behave as before.
            ConditionCbox1.SelectedIndexChanged += ConditionCbox1_SelectedIndexChanged;
            ConditionCbox2.SelectedIndexChanged += ConditionCbox2_SelectedIndexChanged;
            ConditionCbox3.SelectedIndexChanged += ConditionCbox3_SelectedIndexChanged;
            ConditionCbox4.SelectedIndexChanged += ConditionCbox4_SelectedIndexChanged;
            ConditionCbox5.SelectedIndexChanged += ConditionCbox5_SelectedIndexChanged;
            ConditionCbox6.SelectedIndexChanged += ConditionCbox6_SelectedIndexChanged;
            ConditionCbox7.SelectedIndexChanged += ConditionCbox7_SelectedIndexChanged;
            ConditionCbox8.SelectedIndexChanged += ConditionCbox8_SelectedIndexChanged;

            // The item count of WeekCbox1 alone decides the branch for all eight week boxes.
            if (WeekCbox1.Items.Count > 0)
            {
                // Each box's checks are captured as a bit mask before its items are replaced; for
                // example, Monday and Wednesday checked gives 0x05.
                byte WeekByte1 = BuildWeekByte(WeekCbox1);
                byte WeekByte2 = BuildWeekByte(WeekCbox2);
                byte WeekByte3 = BuildWeekByte(WeekCbox3);
                byte WeekByte4 = BuildWeekByte(WeekCbox4);
                byte WeekByte5 = BuildWeekByte(WeekCbox5);
                byte WeekByte6 = BuildWeekByte(WeekCbox6);
                byte WeekByte7 = BuildWeekByte(WeekCbox7);
                byte WeekByte8 = BuildWeekByte(WeekCbox8);
                Utils.BindComboboxFromList(WeekCbox1, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox2, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox3, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox4, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox5, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox6, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox7, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox8, new List<string>(WeekDayDic.Keys));
                // The masks are reapplied by position, so 0x05 checks the first and third day in
                // the new language's labels.
                ParseWeekByte(WeekByte1, WeekCbox1);
                ParseWeekByte(WeekByte2, WeekCbox2);
                ParseWeekByte(WeekByte3, WeekCbox3);
                ParseWeekByte(WeekByte4, WeekCbox4);
                ParseWeekByte(WeekByte5, WeekCbox5);
                ParseWeekByte(WeekByte6, WeekCbox6);
                ParseWeekByte(WeekByte7, WeekCbox7);
                ParseWeekByte(WeekByte8, WeekCbox8);
            }
            else
            {
                // When the week boxes have no items yet, there are no checks to carry over, so
                // they are only bound.
                Utils.BindComboboxFromList(WeekCbox1, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox2, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox3, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox4, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox5, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox6, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox7, new List<string>(WeekDayDic.Keys));
                Utils.BindComboboxFromList(WeekCbox8, new List<string>(WeekDayDic.Keys));
            }
            // Runs after the condition boxes hold the new labels and their restored selection, so
            // each Text is looked up in the new ConditionDic.
            LangSwitchView1(ConditionCbox1.Text);
            LangSwitchView2(ConditionCbox2.Text);
            LangSwitchView3(ConditionCbox3.Text);
            LangSwitchView4(ConditionCbox4.Text);
            LangSwitchView5(ConditionCbox5.Text);
            LangSwitchView6(ConditionCbox6.Text);
            LangSwitchView7(ConditionCbox7.Text);
            LangSwitchView8(ConditionCbox8.Text);

        }

        /// <summary>
        /// Rebinds slot 1's input, output and action boxes to suit the condition shown in
        /// ConditionCbox1, keeping each box's selected index. The index is kept by position even
        /// when the input list changes kind, such as from register names to button names.
        /// </summary>
        private void LangSwitchView1(string selectText)
        {
            // Turns the displayed label back into its condition code. If the lookup gives null,
            // every comparison below is false, and the final else branch is taken.
            int? selectIndex = Utils.GetDicValue(ConditionDic, selectText);
            // All three indices are saved before any rebind, because binding replaces the items.
            int InputRegCbox1SelectIndex = InputRegCbox1.SelectedIndex;
            int OutputRegCbox1SelectIndex = OutputRegCbox1.SelectedIndex;
            int OutputActionCbox1SelectIndex = OutputActionCbox1.SelectedIndex;
            // The follow conditions (1 and 2) leave the action box's items as they are and rebind
            // only the input and output boxes.
            if (selectIndex == 0x01 || selectIndex == 0x02)
            {
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
            }
            else if (selectIndex == 0x03 || selectIndex == 0x04)
            {
                // Threshold conditions draw their input from InputRegDic3 (temperature, voltage
                // and current sources) and also need an action.
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0xFF)
            {
                // Button control and the four task codes 5 to 8 all fill the input box from
                // ButtonDic, so its length depends on the model (eight or four entries).
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x05)
            {
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x06)
            {
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x07)
            {
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x08)
            {
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
            }
            else
            {
                // Any other or unmatched code falls back to the InputRegDic1 list, with the output
                // and action lists also bound.
                Utils.BindComboboxFromList(InputRegCbox1, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
            }
            // Restores the saved positions into the rebound lists; the same position selects the
            // matching entry in the new language's labels.
            InputRegCbox1.SelectedIndex = InputRegCbox1SelectIndex;
            OutputRegCbox1.SelectedIndex = OutputRegCbox1SelectIndex;
            OutputActionCbox1.SelectedIndex = OutputActionCbox1SelectIndex;
        }

        /// <summary>
        /// Does for slot 2 what LangSwitchView1 does for slot 1, working only on ConditionDic and
        /// the slot-2 input, output and action boxes.
        /// </summary>
        private void LangSwitchView2(string selectText)
        {
            // A null result from the lookup leads to the final else branch, as in slot 1.
            int? selectIndex = Utils.GetDicValue(ConditionDic, selectText);

            int InputRegCbox2SelectIndex = InputRegCbox2.SelectedIndex;
            int OutputRegCbox2SelectIndex = OutputRegCbox2.SelectedIndex;
            int OutputActionCbox2SelectIndex = OutputActionCbox2.SelectedIndex;

            // The condition-to-list mapping matches slot 1 exactly: 1 and 2 keep the action items,
            // 3 and 4 use InputRegDic3, and 0xFF and 5–8 use ButtonDic.
            if (selectIndex == 0x01 || selectIndex == 0x02)
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
            }
            else if (selectIndex == 0x03 || selectIndex == 0x04)
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0xFF)
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x05)
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x06)
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x07)
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
            }
            else if (selectIndex == 0x08)
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
            }
            else
            {
                Utils.BindComboboxFromList(InputRegCbox2, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
            }
            // Restoring takes place after every rebind branch, so slot 2's selections survive the
            // language change by position.
            InputRegCbox2.SelectedIndex = InputRegCbox2SelectIndex;
            OutputRegCbox2.SelectedIndex = OutputRegCbox2SelectIndex;
            OutputActionCbox2.SelectedIndex = OutputActionCbox2SelectIndex;
        }
    }
}
