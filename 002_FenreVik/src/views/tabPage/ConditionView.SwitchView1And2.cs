/*
 * Reconfigures one of two condition-editing rows when a condition is picked. The key is mapped
 * through ConditionDic to a number, and a switch on that number decides which combo boxes and
 * parameter text boxes are enabled, which of five panels are shown, and which dictionary's keys
 * fill each combo box. SwitchView1 drives the controls ending in 1 inside ConditionItem1, and
 * SwitchView2 does the same, case for case, for the controls ending in 2 inside ConditionItem2.
 * Both read the shared dictionaries ConditionDic, InputRegDic1, InputRegDic3, ButtonDic,
 * OutputRegDic and ActionDic, rebinding from whatever they hold at that moment, and two cases
 * reorder panels and preset the pickers to the current time.
 */
using Common.tool;
using FenreVik.tool;
using HpEventBus;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FenreVik.EventBus;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// 切换所有条件改变view显示
        /// </summary>
        /// <param name="selectKey"></param>
        private void SwitchView1(string selectKey)
        {
            // Values other than 1 to 8 and 255 fall to the default branch. Every case sets the
            // visibility of all five panels itself, so panel visibility never depends on the
            // previous selection. The parameter boxes are different: cases 5 and 6 never touch
            // them, and case 7 leaves Param2Tbox1 alone, so those keep whatever state the previous
            // case left.
            switch (Utils.GetDicValue(ConditionDic, selectKey))
            {
                // Cases 1 and 2 zero and disable both parameter boxes and disable
                // OutputActionCbox1 without rebinding it, so that combo keeps the list and
                // selection the previous case gave it. Only the register lists are refreshed, with
                // inputs taken from InputRegDic1.
                case 1:
                case 2:
                    InputRegCbox1.Enabled = true;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = false;
                    Param1Tbox1.Enabled = false;
                    Param2Tbox1.Enabled = false;
                    Param1Tbox1.Text = "0";
                    Param2Tbox1.Text = "0";
                    panel1_2.Visible = true;
                    panel1_1.Visible = true;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;
                    panel1_5.Visible = false;
                    // Each bind gets a fresh List copied from the dictionary's Keys in the
                    // dictionary's enumeration order, so later edits to a dictionary only show up
                    // in the combo box on the next switch.
                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(InputRegDic1.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    break;
                // Cases 3 and 4 open Param1Tbox1 for entry but keep its current text, while
                // Param2Tbox1 is forced to 0. The input register list switches to InputRegDic3,
                // and the action combo is enabled and refilled from ActionDic.
                case 3:
                case 4:
                    InputRegCbox1.Enabled = true;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = true;
                    Param1Tbox1.Enabled = true;
                    Param2Tbox1.Enabled = false;
                    Param2Tbox1.Text = "0";
                    panel1_2.Visible = true;
                    panel1_1.Visible = true;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;
                    panel1_5.Visible = false;
                    // Cases 7 and 8 call InputUtil.InputOnlyNum on this same box instead, and the
                    // other cases make no InputUtil call on it.
                    InputUtil.InputAll(Param1Tbox1);
                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(InputRegDic3.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
                    break;
                // Case 255 zeroes and disables both parameter boxes like cases 1 and 2. Unlike
                // them, it enables the action combo and fills the input combo from ButtonDic
                // instead of a register dictionary.
                case 255:
                    InputRegCbox1.Enabled = true;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = true;
                    Param1Tbox1.Enabled = false;
                    Param2Tbox1.Enabled = false;
                    Param1Tbox1.Text = "0";
                    Param2Tbox1.Text = "0";
                    panel1_2.Visible = true;
                    panel1_1.Visible = true;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;
                    panel1_5.Visible = false;
                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
                    break;
                case 5:
                    //  显示 年月日 时分秒
                    InputRegCbox1.Enabled = false;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = true;
                    panel1_1.Visible = false;
                    panel1_2.Visible = false;
                    //  位置交换
                    var indexC = ConditionItem1.Controls.GetChildIndex(panel1_3);
                    var indexD = ConditionItem1.Controls.GetChildIndex(panel1_4);
                    if (indexC < indexD)
                    {
                        ConditionItem1.Controls.SetChildIndex(panel1_3, indexD);
                        ConditionItem1.Controls.SetChildIndex(panel1_4, indexC);
                    }

                    panel1_4.Visible = true;
                    panel1_3.Visible = true;
                    panel1_5.Visible = false;
                    TimePicker1.TimeFormat = "HH:mm:ss";
                    // DateTime.Now is read once so both pickers show the same instant; two reads
                    // could fall on either side of a second or midnight boundary.
                    var Dnow = DateTime.Now;
                    DatePicker1.Value = Dnow;
                    TimePicker1.Value = Dnow;

                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
                    break;
                case 6:
                    //  显示 时分秒
                    InputRegCbox1.Enabled = false;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = true;
                    panel1_1.Visible = false;
                    panel1_2.Visible = false;
                    panel1_3.Visible = false;
                    //  位置交换
                    var indexE = ConditionItem1.Controls.GetChildIndex(panel1_4);
                    var indexF = ConditionItem1.Controls.GetChildIndex(panel1_5);
                    if (indexE < indexF)
                    {
                        ConditionItem1.Controls.SetChildIndex(panel1_4, indexF);
                        ConditionItem1.Controls.SetChildIndex(panel1_5, indexE);
                    }

                    panel1_5.Visible = true;
                    panel1_4.Visible = true;
                    TimePicker1.TimeFormat = "HH:mm:ss";
                    var Dnow2 = DateTime.Now;
                    TimePicker1.Value = Dnow2;

                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
                    break;
                case 7:
                    // 显示 时分
                    InputRegCbox1.Enabled = false;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = true;
                    panel1_4.Visible = true;
                    panel1_1.Visible = true;
                    panel1_2.Visible = false;
                    panel1_3.Visible = false;
                    panel1_5.Visible = false;
                    Param1Tbox1.Enabled = true;
                    // Only hours (HH) and minutes (mm) appear in this format, with literal
                    // characters between them, so no seconds are shown.
                    TimePicker1.TimeFormat = "HH时mm分";
                    var Dnow3 = DateTime.Now;
                    TimePicker1.Value = Dnow3;
                    // Clearing first means the user starts from an empty box rather than the "0"
                    // that cases 1, 2 and 255 write into Param1Tbox1.
                    Param1Tbox1.Text = "";
                    InputUtil.InputOnlyNum(Param1Tbox1);
                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
                    break;
                case 8:
                    //  显示数值 并限定小数位为 0
                    InputRegCbox1.Enabled = false;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = true;
                    panel1_2.Visible = true;
                    panel1_1.Visible = true;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;
                    panel1_5.Visible = false;
                    Param1Tbox1.Enabled = true;
                    Param2Tbox1.Enabled = false;
                    Param2Tbox1.Text = "0";
                    Param1Tbox1.Text = "";
                    InputUtil.InputOnlyNum(Param1Tbox1);
                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
                    break;
                // Any unmatched value enables all three combo boxes and both parameter boxes and
                // shows panel1_1 and panel1_2. Existing parameter texts are kept, and inputs come
                // from InputRegDic1 as in cases 1 and 2.
                default:
                    InputRegCbox1.Enabled = true;
                    OutputRegCbox1.Enabled = true;
                    OutputActionCbox1.Enabled = true;
                    panel1_2.Visible = true;
                    panel1_1.Visible = true;
                    panel1_3.Visible = false;
                    panel1_4.Visible = false;
                    panel1_5.Visible = false;
                    Param1Tbox1.Enabled = true;
                    Param2Tbox1.Enabled = true;
                    Utils.BindComboboxFromList(InputRegCbox1, new List<string>(InputRegDic1.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox1, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox1, new List<string>(ActionDic.Keys));
                    break;
            }
        }

        /// <summary>
        /// 切换所有条件改变view显示
        /// </summary>
        /// <param name="selectKey"></param>
        private void SwitchView2(string selectKey)
        {
            // Mirrors SwitchView1 for the second row: the same ConditionDic lookup and case
            // values, applied to the controls ending in 2 and to ConditionItem2. Keeping the two
            // rows consistent means editing both switches the same way.
            switch (Utils.GetDicValue(ConditionDic, selectKey))
            {
                // As in the first row, OutputActionCbox2 is disabled but not rebound, and both
                // parameters are forced to "0".
                case 1:
                case 2:
                    InputRegCbox2.Enabled = true;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = false;
                    Param1Tbox2.Enabled = false;
                    Param2Tbox2.Enabled = false;
                    Param1Tbox2.Text = "0";
                    Param2Tbox2.Text = "0";
                    panel2_2.Visible = true;
                    panel2_1.Visible = true;
                    panel2_3.Visible = false;
                    panel2_4.Visible = false;
                    panel2_5.Visible = false;
                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(InputRegDic1.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    break;
                // Param1Tbox2 stays enabled with its old text, Param2Tbox2 is forced to "0", and
                // the input list comes from InputRegDic3.
                case 3:
                case 4:
                    InputRegCbox2.Enabled = true;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = true;
                    Param1Tbox2.Enabled = true;
                    Param2Tbox2.Enabled = false;
                    Param2Tbox2.Text = "0";
                    panel2_2.Visible = true;
                    panel2_1.Visible = true;
                    panel2_3.Visible = false;
                    panel2_4.Visible = false;
                    panel2_5.Visible = false;
                    InputUtil.InputAll(Param1Tbox2);
                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(InputRegDic3.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
                    break;
                // Parameters are zeroed and disabled as in cases 1 and 2, but the action combo is
                // active and inputs come from ButtonDic.
                case 255:
                    InputRegCbox2.Enabled = true;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = true;
                    Param1Tbox2.Enabled = false;
                    Param2Tbox2.Enabled = false;
                    Param1Tbox2.Text = "0";
                    Param2Tbox2.Text = "0";
                    panel2_2.Visible = true;
                    panel2_1.Visible = true;
                    panel2_3.Visible = false;
                    panel2_4.Visible = false;
                    panel2_5.Visible = false;
                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
                    break;
                case 5:
                    //  显示 年月日 时分秒
                    InputRegCbox2.Enabled = false;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = true;
                    panel2_1.Visible = false;
                    panel2_2.Visible = false;
                    //  位置交换
                    var indexA = ConditionItem2.Controls.GetChildIndex(panel2_3);
                    var indexB = ConditionItem2.Controls.GetChildIndex(panel2_4);
                    if (indexA < indexB)
                    {
                        ConditionItem2.Controls.SetChildIndex(panel2_3, indexB);
                        ConditionItem2.Controls.SetChildIndex(panel2_4, indexA);
                    }

                    panel2_4.Visible = true;
                    panel2_3.Visible = true;
                    panel2_5.Visible = false;
                    TimePicker2.TimeFormat = "HH:mm:ss";
                    // A single DateTime.Now read feeds both DatePicker2 and TimePicker2, so the
                    // two agree.
                    var Dnow = DateTime.Now;
                    DatePicker2.Value = Dnow;
                    TimePicker2.Value = Dnow;

                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
                    break;
                case 6:
                    //  显示 时分秒
                    InputRegCbox2.Enabled = false;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = true;
                    panel2_1.Visible = false;
                    panel2_2.Visible = false;
                    panel2_3.Visible = false;
                    //  位置交换
                    var indexG = ConditionItem2.Controls.GetChildIndex(panel2_4);
                    var indexH = ConditionItem2.Controls.GetChildIndex(panel2_5);
                    if (indexG < indexH)
                    {
                        ConditionItem2.Controls.SetChildIndex(panel2_4, indexH);
                        ConditionItem2.Controls.SetChildIndex(panel2_5, indexG);
                    }

                    panel2_5.Visible = true;
                    panel2_4.Visible = true;
                    TimePicker2.TimeFormat = "HH:mm:ss";
                    var Dnow2 = DateTime.Now;
                    TimePicker2.Value = Dnow2;

                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
                    break;
                case 7:
                    // 显示 时分
                    InputRegCbox2.Enabled = false;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = true;
                    panel2_4.Visible = true;
                    panel2_1.Visible = true;
                    panel2_2.Visible = false;
                    panel2_3.Visible = false;
                    panel2_5.Visible = false;
                    Param1Tbox2.Enabled = true;
                    TimePicker2.TimeFormat = "HH时mm分";
                    var Dnow3 = DateTime.Now;
                    TimePicker2.Value = Dnow3;
                    // Emptied before the number-only setup, replacing any "0" left by cases 1, 2
                    // or 255.
                    Param1Tbox2.Text = "";
                    InputUtil.InputOnlyNum(Param1Tbox2);
                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
                    break;
                case 8:
                    //  显示数值 并限定小数位为 0
                    InputRegCbox2.Enabled = false;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = true;
                    panel2_2.Visible = true;
                    panel2_1.Visible = true;
                    panel2_3.Visible = false;
                    panel2_4.Visible = false;
                    panel2_5.Visible = false;
                    Param1Tbox2.Enabled = true;
                    Param2Tbox2.Enabled = false;
                    Param2Tbox2.Text = "0";
                    Param1Tbox2.Text = "";
                    InputUtil.InputOnlyNum(Param1Tbox2);
                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(ButtonDic.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
                    break;
                // Every input is enabled, panel2_1 and panel2_2 are shown, and the existing
                // parameter texts are kept. The register lists come from InputRegDic1 and
                // OutputRegDic, and actions come from ActionDic.
                default:
                    InputRegCbox2.Enabled = true;
                    OutputRegCbox2.Enabled = true;
                    OutputActionCbox2.Enabled = true;
                    panel2_2.Visible = true;
                    panel2_1.Visible = true;
                    panel2_3.Visible = false;
                    panel2_4.Visible = false;
                    panel2_5.Visible = false;
                    Param1Tbox2.Enabled = true;
                    Param2Tbox2.Enabled = true;
                    Utils.BindComboboxFromList(InputRegCbox2, new List<string>(InputRegDic1.Keys));
                    Utils.BindComboboxFromList(OutputRegCbox2, new List<string>(OutputRegDic.Keys));
                    Utils.BindComboboxFromList(OutputActionCbox2, new List<string>(ActionDic.Keys));
                    break;
            }
        }
    }
}
