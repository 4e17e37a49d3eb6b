/*
 * Reconfigures the fifth and sixth condition rows of ConditionView when a condition type is
 * chosen. Each method looks up the selected key's numeric code in ConditionDic. By that code it
 * enables or disables the row's input register, output register and action combo boxes and its two
 * parameter text boxes, shows or hides the row's five panels, and refills the combo boxes from
 * InputRegDic1, InputRegDic3, ButtonDic, OutputRegDic and ActionDic. The two methods match branch
 * for branch and differ only in which row's controls and container (ConditionItem5 or
 * ConditionItem6) they touch. ConditionDic and the lookup dictionaries are shared class state that
 * is read here but never modified. Codes 5 to 8 also reset the pickers to the current clock or
 * reorder panels inside the row container.
 */
using Common.tool;
using FenreVik.tool;
using HpEventBus;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Newtonsoft.Json;
using FenreVik.EventBus;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl,
         IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Maps the code behind the selected condition name onto row 5's controls. Each branch sets
        /// only the controls it lists, so any control a branch leaves out keeps whatever state the
        /// previous call gave it. The result therefore depends both on the new code and on the code
        /// chosen before it.
        /// </summary>
        private void SwitchView5(string selectKey)
        {
            // Convert.ToInt32 turns a null lookup result into 0, which matches no case and falls
            // through to the default branch; text that is not an integer throws FormatException
            // instead.
            int inputType = Convert.ToInt32(Utils.GetDicValue(ConditionDic, selectKey));
            switch (inputType)
            {
                case 1:
                // Both parameters are forced to "0" and disabled, so these codes always carry zero
                // parameters. OutputActionCbox5 is disabled and not rebound below, so it keeps
                // whatever items it held from an earlier call.
                case 2: // 输入寄存器值范围分支
                    {
                        InputRegCbox5.Enabled = true;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = false;
                        Param1Tbox5.Enabled = false;
                        Param2Tbox5.Enabled = false;
                        Param1Tbox5.Text = "0";
                        Param2Tbox5.Text = "0";
                        panel5_2.Visible = true;
                        panel5_1.Visible = true;
                        panel5_3.Visible = false;
                        panel5_4.Visible = false;
                        panel5_5.Visible = false;

                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        break;
                    }
                case 3:
                // Only Param1Tbox5 is editable here, while Param2Tbox5 is pinned to "0".
                // Param1Tbox5's current text is kept rather than reset, and it gets InputAll
                // instead of the InputOnlyNum filter that codes 7 and 8 apply.
                case 4:             // 确定值分支
                    {
                        InputRegCbox5.Enabled = true;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = true;
                        Param1Tbox5.Enabled = true;
                        Param2Tbox5.Enabled = false;
                        Param2Tbox5.Text = "0";
                        panel5_2.Visible = true;
                        panel5_1.Visible = true;
                        panel5_3.Visible = false;
                        panel5_4.Visible = false;
                        panel5_5.Visible = false;
                        InputUtil.InputAll(Param1Tbox5);

                        // The input list comes from InputRegDic3, unlike codes 1, 2 and the
                        // default branch, which fill it from InputRegDic1.
                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(InputRegDic3.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
                        break;
                    }
                // Parameters are zeroed and disabled as for codes 1 and 2, but the input box lists
                // ButtonDic keys and the action box is enabled and refilled.
                case 255: // 选择值分支
                    {
                        InputRegCbox5.Enabled = true;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = true;
                        Param1Tbox5.Enabled = false;
                        Param2Tbox5.Enabled = false;
                        Param1Tbox5.Text = "0";
                        Param2Tbox5.Text = "0";
                        panel5_2.Visible = true;
                        panel5_1.Visible = true;
                        panel5_3.Visible = false;
                        panel5_4.Visible = false;
                        panel5_5.Visible = false;
                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
                        break;
                    }
                case 5: // 预约年月日时分秒
                    {
                        // The input register box is disabled but still refilled below. The
                        // parameter text boxes are not touched, so they keep the text and enabled
                        // state left by the previous code.
                        InputRegCbox5.Enabled = false;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = true;
                        panel5_1.Visible = false;
                        panel5_2.Visible = false;

                        // Child index sets z-order and, for docked children, the order in which
                        // layout places them. The swap runs only when panel5_3 has the lower
                        // index, so afterwards panel5_3 holds the higher index of the pair. For
                        // example, indices 2 and 3 become 3 and 2, and a second selection sees 3 >
                        // 2 and leaves them alone.
                        int dateIndex = ConditionItem5.Controls.GetChildIndex(panel5_3);
                        int timeIndex = ConditionItem5.Controls.GetChildIndex(panel5_4);
                        if (dateIndex < timeIndex)
                        {
                            ConditionItem5.Controls.SetChildIndex(panel5_3, timeIndex);
                            ConditionItem5.Controls.SetChildIndex(panel5_4, dateIndex);
                        }
                        panel5_4.Visible = true; // 时分
                        panel5_3.Visible = true; // 年月日
                        panel5_5.Visible = false;
                        TimePicker5.TimeFormat = "HH:mm:ss";
                        // One DateTime.Now value feeds both pickers, so the date and the time come
                        // from the same instant; two separate reads could straddle midnight and
                        // pair one day's date with the next day's time.
                        var now = DateTime.Now;
                        DatePicker5.Value = now;
                        TimePicker5.Value = now;

                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
                        break;
                    }
                case 6: // 预约时分秒
                    {
                        // Like code 5, this leaves the parameter text boxes as the previous code
                        // set them and hides every panel except panel5_4 and panel5_5.
                        InputRegCbox5.Enabled = false;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = true;
                        panel5_1.Visible = false;
                        panel5_2.Visible = false;
                        panel5_3.Visible = false;

                        // Same guarded swap as code 5, applied to panel5_4 and panel5_5.
                        // Afterwards panel5_4 holds the higher child index, and the comparison
                        // keeps repeated selections from swapping the pair back.
                        int timeIndex = ConditionItem5.Controls.GetChildIndex(panel5_4);
                        int outerIndex = ConditionItem5.Controls.GetChildIndex(panel5_5);
                        if (timeIndex < outerIndex)
                        {
                            ConditionItem5.Controls.SetChildIndex(panel5_4, outerIndex);
                            ConditionItem5.Controls.SetChildIndex(panel5_5, timeIndex);
                        }
                        panel5_5.Visible = true;
                        panel5_4.Visible = true;
                        TimePicker5.TimeFormat = "HH:mm:ss";
                        // Only the time picker is reset here; DatePicker5 keeps its previous value
                        // because its panel is hidden.
                        TimePicker5.Value = DateTime.Now;

                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
                        break;
                    }
                // 预约时分
                case 7:
                    {
                        // Shows panel5_4 together with panel5_1 instead of panel5_5, and narrows
                        // the picker format to hours and minutes. Param1Tbox5 is emptied and
                        // limited to digits, while Param2Tbox5's enabled state and text stay as
                        // the previous code left them.
                        InputRegCbox5.Enabled = false;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = true;
                        panel5_4.Visible = true;
                        panel5_1.Visible = true;
                        panel5_2.Visible = false;
                        panel5_3.Visible = false;
                        panel5_5.Visible = false;
                        Param1Tbox5.Enabled = true;
                        TimePicker5.TimeFormat = "HH时mm分";
                        TimePicker5.Value = DateTime.Now;
                        Param1Tbox5.Text = "";
                        InputUtil.InputOnlyNum(Param1Tbox5);

                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
                        break;
                    }
                case 8: // 预约分钟
                {
                        // No picker panel is shown. Param1Tbox5 is emptied and limited to digits
                        // as in code 7, Param2Tbox5 is pinned to "0", and the input register box
                        // is disabled yet still bound to ButtonDic.
                        InputRegCbox5.Enabled = false;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = true;
                        panel5_2.Visible = true;
                        panel5_1.Visible = true;
                        panel5_3.Visible = false;
                        panel5_4.Visible = false;
                        panel5_5.Visible = false;
                        Param1Tbox5.Enabled = true;
                        Param2Tbox5.Enabled = false;
                        Param2Tbox5.Text = "0";
                        Param1Tbox5.Text = "";
                        InputUtil.InputOnlyNum(Param1Tbox5);

                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
                        break;
                }
                default:            // 默认分支
                    {
                        // Fallback for any code not listed, including 0 from a null lookup. Every
                        // box is enabled and both parameters are editable, but their text is not
                        // reset, so values entered under an earlier code remain.
                        InputRegCbox5.Enabled = true;
                        OutputRegCbox5.Enabled = true;
                        OutputActionCbox5.Enabled = true;
                        panel5_2.Visible = true;
                        panel5_1.Visible = true;
                        panel5_3.Visible = false;
                        panel5_4.Visible = false;
                        panel5_5.Visible = false;
                        Param1Tbox5.Enabled = true;
                        Param2Tbox5.Enabled = true;

                        // The input list comes from InputRegDic1, as for codes 1 and 2, so
                        // switching here from codes 3, 4 or 255 replaces the earlier list.
                        Utils.BindComboboxFromList(InputRegCbox5, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
                        break;
                    }
            }
        }

        /// <summary>
        /// Applies the same code-to-layout mapping as SwitchView5 to row 6's controls and
        /// ConditionItem6. Every branch repeats the row-5 logic with suffix-6 names, so an edit to
        /// one method has to be copied into the other by hand to keep the rows alike.
        /// </summary>
        private void SwitchView6(string selectKey)
        {
            // As for row 5, a null lookup becomes 0 and reaches the default branch, while
            // non-numeric text throws FormatException.
            int inputType = Convert.ToInt32(Utils.GetDicValue(ConditionDic, selectKey));
            switch (inputType)
            {
                case 1:
                case 2: // 输入寄存器值范围分支
                    {
                        InputRegCbox6.Enabled = true;
                        OutputRegCbox6.Enabled = true;
                        // OutputActionCbox6 is disabled without being rebound, so it keeps the
                        // items from an earlier selection.
                        OutputActionCbox6.Enabled = false;
                        Param1Tbox6.Enabled = false;
                        Param2Tbox6.Enabled = false;
                        Param1Tbox6.Text = "0";
                        Param2Tbox6.Text = "0";
                        panel6_2.Visible = true;
                        panel6_1.Visible = true;
                        panel6_3.Visible = false;
                        panel6_4.Visible = false;
                        panel6_5.Visible = false;

                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        break;
                    }
                case 3:
                case 4:             // 确定值分支
                    {
                        InputRegCbox6.Enabled = true;
                        OutputRegCbox6.Enabled = true;
                        OutputActionCbox6.Enabled = true;
                        Param1Tbox6.Enabled = true;
                        Param2Tbox6.Enabled = false;
                        Param2Tbox6.Text = "0";
                        panel6_2.Visible = true;
                        panel6_1.Visible = true;
                        panel6_3.Visible = false;
                        panel6_4.Visible = false;
                        panel6_5.Visible = false;
                        // Param1Tbox6 keeps its current text and gets InputAll; within this
                        // method, only codes 3 and 4 call InputAll.
                        InputUtil.InputAll(Param1Tbox6);

                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(InputRegDic3.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
                        break;
                    }
                case 255: // 选择值分支
                    {
                        // The input box switches to ButtonDic keys while both parameters stay at
                        // "0" and disabled.
                        InputRegCbox6.Enabled = true;
                        OutputRegCbox6.Enabled = true;
                        OutputActionCbox6.Enabled = true;
                        Param1Tbox6.Enabled = false;
                        Param2Tbox6.Enabled = false;
                        Param1Tbox6.Text = "0";
                        Param2Tbox6.Text = "0";
                        panel6_2.Visible = true;
                        panel6_1.Visible = true;
                        panel6_3.Visible = false;
                        panel6_4.Visible = false;
                        panel6_5.Visible = false;

                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
                        break;
                    }
                case 5: // 预约年月日时分秒
                    {
                        // The parameter text boxes are not changed here and keep their earlier
                        // state.
                        InputRegCbox6.Enabled = false;
                        OutputRegCbox6.Enabled = true;
                        OutputActionCbox6.Enabled = true;
                        panel6_1.Visible = false;
                        panel6_2.Visible = false;

                        // The guarded swap leaves panel6_3 at the higher child index of the pair.
                        // For example, 4 and 5 become 5 and 4, and a repeat call finds 5 > 4 and
                        // does nothing.
                        int dateIndex = ConditionItem6.Controls.GetChildIndex(panel6_3);
                        int timeIndex = ConditionItem6.Controls.GetChildIndex(panel6_4);
                        if (dateIndex < timeIndex)
                        {
                            ConditionItem6.Controls.SetChildIndex(panel6_3, timeIndex);
                            ConditionItem6.Controls.SetChildIndex(panel6_4, dateIndex);
                        }
                        panel6_4.Visible = true;
                        panel6_3.Visible = true;
                        panel6_5.Visible = false;
                        TimePicker6.TimeFormat = "HH:mm:ss";
                        // A single timestamp keeps DatePicker6 and TimePicker6 on the same
                        // instant.
                        var now = DateTime.Now;
                        DatePicker6.Value = now;
                        TimePicker6.Value = now;

                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
                        break;
                    }
                case 6: // 预约时分秒
                    {
                        InputRegCbox6.Enabled = false;
                        OutputRegCbox6.Enabled = true;
                        OutputActionCbox6.Enabled = true;
                        panel6_1.Visible = false;
                        panel6_2.Visible = false;
                        panel6_3.Visible = false;

                        // This swap moves panel6_4 above panel6_5 in child index, but only when it
                        // is not already there.
                        int timeIndex = ConditionItem6.Controls.GetChildIndex(panel6_4);
                        int outerIndex = ConditionItem6.Controls.GetChildIndex(panel6_5);
                        if (timeIndex < outerIndex)
                        {
                            ConditionItem6.Controls.SetChildIndex(panel6_4, outerIndex);
                            ConditionItem6.Controls.SetChildIndex(panel6_5, timeIndex);
                        }
                        panel6_5.Visible = true;
                        panel6_4.Visible = true;
                        TimePicker6.TimeFormat = "HH:mm:ss";
                        TimePicker6.Value = DateTime.Now;

                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
                        break;
                    }
                // 预约时分
                case 7:
                    {
                        // Row 6 uses the same hours-and-minutes layout as row 5 code 7: panel6_4
                        // is shown with panel6_1, and Param2Tbox6 is left as before.
                        InputRegCbox6.Enabled = false;
                        OutputRegCbox6.Enabled = true;
                        OutputActionCbox6.Enabled = true;
                        panel6_4.Visible = true;
                        panel6_1.Visible = true;
                        panel6_2.Visible = false;
                        panel6_3.Visible = false;
                        panel6_5.Visible = false;
                        Param1Tbox6.Enabled = true;
                        TimePicker6.TimeFormat = "HH时mm分";
                        TimePicker6.Value = DateTime.Now;
                        Param1Tbox6.Text = "";
                        // Param1Tbox6 was just emptied, so the digits-only filter starts from
                        // blank text.
                        InputUtil.InputOnlyNum(Param1Tbox6);

                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
                        break;
                    }
                case 8: // 预约分钟
                    {
                        // The input register box is disabled, while the output and action boxes
                        // stay enabled and are refilled below.
                        InputRegCbox6.Enabled = false;
                        OutputRegCbox6.Enabled = true;
                        OutputActionCbox6.Enabled = true;
                        panel6_2.Visible = true;
                        panel6_1.Visible = true;
                        panel6_3.Visible = false;
                        panel6_4.Visible = false;
                        panel6_5.Visible = false;
                        // Param1Tbox6 becomes an empty, digits-only field, and Param2Tbox6 is
                        // fixed at "0".
                        Param1Tbox6.Enabled = true;
                        Param2Tbox6.Enabled = false;
                        Param2Tbox6.Text = "0";
                        Param1Tbox6.Text = "";
                        InputUtil.InputOnlyNum(Param1Tbox6);

                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
                        break;
                    }
                default:            // 默认分支
                    {
                        // The default again enables everything without clearing either parameter's
                        // text.
                        InputRegCbox6.Enabled = true;
                        OutputRegCbox6.Enabled = true;
                        OutputActionCbox6.Enabled = true;
                        panel6_2.Visible = true;
                        panel6_1.Visible = true;
                        panel6_3.Visible = false;
                        panel6_4.Visible = false;
                        panel6_5.Visible = false;
                        Param1Tbox6.Enabled = true;
                        Param2Tbox6.Enabled = true;

                        // As in row 5's default, the input list reverts to InputRegDic1.
                        Utils.BindComboboxFromList(InputRegCbox6, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
                        break;
                    }
            }
        }
    }
}
