/*
 * Reconfigures the third and fourth condition rows of ConditionView whenever a condition type is
 * picked for them. Each method looks up the selected key in ConditionDic and switches on the
 * returned code. Each branch decides which combo boxes and parameter boxes are editable, which of
 * the row's five panels are visible, and which of the shared dictionaries (InputRegDic1,
 * InputRegDic3, ButtonDic, OutputRegDic, ActionDic) feed the combo lists. SwitchView4 repeats
 * SwitchView3 step for step on the *4 controls. Controls that a branch does not touch keep
 * whatever the previous selection left, so the resulting screen depends on that earlier state as
 * well as on the new code.
 */
using System;
using System.Collections.Generic;
using HpEventBus;
using FenreVik.EventBus;
using System.Windows.Forms;
using Sunny.UI;
using Common.tool;
using FenreVik.tool;
using Newtonsoft.Json;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        /// <summary>
        /// Applies the layout for the condition code of selectKey to row 3 only; it reads the class
        /// dictionaries but writes nothing except row-3 controls.
        /// </summary>
        private void SwitchView3(String selectKey)
        {
            // Every code without its own case, including any value GetDicValue returns for an
            // unexpected key, takes the default branch.
            switch (Common.tool.Utils.GetDicValue(ConditionDic, selectKey))
            {
                // Codes 1 and 2 share one layout: input and output register combos are editable,
                // and both parameters are locked.
                case 1:
                case 2:
                    //1,2=数字 小于、数字 大于
                    InputRegCbox3.Enabled = true;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = false;

                    Param1Tbox3.Enabled = false;
                    Param2Tbox3.Enabled = false;

                    // Both locked boxes are reset to "0", so text typed under an earlier condition
                    // does not remain in them.
                    Param1Tbox3.Text = "0";
                    Param2Tbox3.Text = "0";

                    panel3_2.Visible = true;
                    panel3_1.Visible = true;
                    panel3_3.Visible = false;
                    panel3_4.Visible = false;
                    panel3_5.Visible = false;

                    // The combo lists are rebuilt from copies of the dictionary keys, in the
                    // dictionary's enumeration order. OutputActionCbox3 is neither enabled nor
                    // rebound in this branch, so it keeps its previous items.
                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(InputRegDic1.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    break;
                // Codes 3 and 4 make Param1 editable and pin Param2 to "0". Param1's existing text
                // is not cleared, so a value from the previous condition stays visible.
                case 3:
                case 4:
                    //3,4=输出 正转 反转
                    InputRegCbox3.Enabled = true;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = true;

                    Param1Tbox3.Enabled = true;
                    Param2Tbox3.Enabled = false;

                    Param2Tbox3.Text = "0";

                    panel3_2.Visible = true;
                    panel3_1.Visible = true;
                    panel3_3.Visible = false;
                    panel3_4.Visible = false;
                    panel3_5.Visible = false;

                    // Param1 gets InputAll here, while codes 7 and 8 give the same box
                    // InputOnlyNum. The restriction in effect is whichever of these last ran on
                    // the box.
                    Common.tool.InputUtil.InputAll(Param1Tbox3);

                    // Only this branch feeds the input combo from InputRegDic3. Codes 1, 2 and
                    // default use InputRegDic1.
                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(InputRegDic3.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
                    break;
                // Code 255 uses the panel layout and zeroed, locked parameters of codes 1 and 2.
                // It also enables the action combo and lists ButtonDic keys as inputs.
                case 255:
                    InputRegCbox3.Enabled = true;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = true;

                    Param1Tbox3.Enabled = false;
                    Param2Tbox3.Enabled = false;

                    Param1Tbox3.Text = "0";
                    Param2Tbox3.Text = "0";

                    panel3_2.Visible = true;
                    panel3_1.Visible = true;
                    panel3_3.Visible = false;
                    panel3_4.Visible = false;
                    panel3_5.Visible = false;

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
                    break;
                // The input combo is disabled here. Panels 1 and 2 are hidden, and panels 3 and 4
                // are shown in their place.
                case 5:
                    //5=定时器 开始
                    InputRegCbox3.Enabled = false;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = true;

                    panel3_1.Visible = false;
                    panel3_2.Visible = false;

                    // The two panels' positions in ConditionItem3's child collection are read so
                    // their order can be checked before both are shown.
                    int iP31 = ConditionItem3.Controls.GetChildIndex(panel3_3);
                    int iP41 = ConditionItem3.Controls.GetChildIndex(panel3_4);

                    // The swap runs only when panel3_3 sits below panel3_4. For example, indexes 1
                    // and 2 become 2 and 1, and choosing code 5 again leaves them unchanged.
                    if (iP31 < iP41)
                    {
                        // ControlCollection.SetChildIndex shifts the controls between the old and
                        // new position. The second call therefore places panel3_4 at the lower
                        // index after the first call has moved it.
                        ConditionItem3.Controls.SetChildIndex(panel3_3, iP41);
                        ConditionItem3.Controls.SetChildIndex(panel3_4, iP31);
                    }
                    panel3_4.Visible = true;
                    panel3_3.Visible = true;
                    panel3_5.Visible = false;

                    // The "HH:mm:ss" format is set explicitly because code 7 replaces it on the
                    // same picker.
                    TimePicker3.TimeFormat = "HH:mm:ss";

                    // One DateTime.Now value feeds both pickers, so the date and the time start
                    // from the same instant.
                    DateTime dNow = DateTime.Now;
                    DatePicker3.Value = dNow;
                    TimePicker3.Value = dNow;

                    // ButtonDic is still bound to the disabled input combo, so it holds items even
                    // though it cannot be changed.
                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
                    break;
                // Code 6 shows only panels 4 and 5, again with the input combo disabled.
                case 6:
                    //6=定时器 结束
                    InputRegCbox3.Enabled = false;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = true;

                    panel3_1.Visible = false;
                    panel3_2.Visible = false;
                    panel3_3.Visible = false;

                    // This applies the same ordering check as code 5, now between panel3_4 and
                    // panel3_5. Code 5 may already have moved panel3_4, so its index here can
                    // differ from the designer's.
                    int iP31_1 = ConditionItem3.Controls.GetChildIndex(panel3_4);
                    int iP41_1 = ConditionItem3.Controls.GetChildIndex(panel3_5);

                    // The swap happens only when panel3_4 is below panel3_5. After it, panel3_4
                    // holds the higher index, and repeating code 6 is a no-op.
                    if (iP31_1 < iP41_1)
                    {
                        ConditionItem3.Controls.SetChildIndex(panel3_4, iP41_1);
                        ConditionItem3.Controls.SetChildIndex(panel3_5, iP31_1);
                    }
                    panel3_5.Visible = true;
                    panel3_4.Visible = true;

                    TimePicker3.TimeFormat = "HH:mm:ss";
                    DateTime dNowD = DateTime.Now;
                    // Only the time picker is reset here. DatePicker3 keeps whatever date it last
                    // held.
                    TimePicker3.Value = dNowD;

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
                    break;

                // Code 7 shows panels 1 and 4 and unlocks Param1. Param2's enabled state is not
                // set here, so it carries over from the previous selection.
                case 7:
                    //7=等待 时>=输入范围  
                    InputRegCbox3.Enabled = false;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = true;

                    panel3_4.Visible = true;
                    panel3_1.Visible = true;
                    panel3_2.Visible = false; 
                    panel3_3.Visible = false;
                    panel3_5.Visible = false;

                    Param1Tbox3.Enabled = true;

                    // The time format here differs from the "HH:mm:ss" used by codes 5 and 6. It
                    // persists on the picker until another branch overwrites it.
                    TimePicker3.TimeFormat = "HH时mm分" ;

                    DateTime dHM = DateTime.Now;
                    TimePicker3.Value = dHM;

                    // Param1 starts empty, not "0", and is then limited by InputOnlyNum.
                    Param1Tbox3.Text = "";
                    Common.tool.InputUtil.InputOnlyNum(Param1Tbox3);

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
                    break;
                // Code 8 uses the panel layout of codes 1 and 2. The input combo is disabled,
                // Param1 is unlocked for numbers, and Param2 is pinned to "0".
                case 8:
                    //8=归整 分
                    InputRegCbox3.Enabled = false;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = true;

                    panel3_2.Visible = true;
                    panel3_1.Visible = true;
                    panel3_3.Visible = false;
                    panel3_4.Visible = false;
                    panel3_5.Visible = false;

                    Param1Tbox3.Enabled = true;
                    Param2Tbox3.Enabled = false;

                    Param2Tbox3.Text = "0";
                    // Param1 is cleared before the numeric restriction is attached, so a
                    // non-numeric value left by InputAll does not remain.
                    Param1Tbox3.Text = "";
                    Common.tool.InputUtil.InputOnlyNum(Param1Tbox3);

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
                    break;
                // Default enables every combo and both parameters but leaves their text as it was.
                // Any "0" written by an earlier branch therefore stays until the user edits it.
                default:
                    InputRegCbox3.Enabled = true;
                    OutputRegCbox3.Enabled = true;
                    OutputActionCbox3.Enabled = true;

                    panel3_2.Visible = true;
                    panel3_1.Visible = true;
                    panel3_3.Visible = false;
                    panel3_4.Visible = false;
                    panel3_5.Visible = false;

                    Param1Tbox3.Enabled = true;
                    Param2Tbox3.Enabled = true;

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox3, new List<string>(InputRegDic1.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
                    break;
            }
        }

        /// <summary>
        /// Row 4 counterpart of SwitchView3. It has the same codes, panels, dictionaries and
        /// carry-over behaviour, applied to the *4 controls and ConditionItem4.
        /// </summary>
        private void SwitchView4(String selectKey)
        {
            switch (Common.tool.Utils.GetDicValue(ConditionDic, selectKey))
            {
                // As in row 3, both parameters are locked at "0", and OutputActionCbox4 is
                // disabled without being rebound.
                case 1:
                case 2:
                    //1=数字 小于，2=数字 大于
                    InputRegCbox4.Enabled = true;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = false;

                    Param1Tbox4.Enabled = false;
                    Param2Tbox4.Enabled = false;

                    Param1Tbox4.Text = "0";
                    Param2Tbox4.Text = "0";

                    panel4_2.Visible = true;
                    panel4_1.Visible = true;
                    panel4_3.Visible = false;
                    panel4_4.Visible = false;
                    panel4_5.Visible = false;

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(InputRegDic1.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    break;
                // Param1Tbox4 stays editable with its previous text. InputRegDic3 supplies the
                // input list only in this branch.
                case 3:
                case 4:
                    //3=输出 正转，4=输出 反转
                    InputRegCbox4.Enabled = true;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = true;

                    Param1Tbox4.Enabled = true;
                    Param2Tbox4.Enabled = false;

                    Param2Tbox4.Text = "0";

                    panel4_2.Visible = true;
                    panel4_1.Visible = true;
                    panel4_3.Visible = false;
                    panel4_4.Visible = false;
                    panel4_5.Visible = false;

                    Common.tool.InputUtil.InputAll(Param1Tbox4);

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(InputRegDic3.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
                    break;
                // Code 255 pairs the locked, zeroed parameters with an enabled action combo and
                // ButtonDic inputs.
                case 255:
                    InputRegCbox4.Enabled = true;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = true;

                    Param1Tbox4.Enabled = false;
                    Param2Tbox4.Enabled = false;

                    Param1Tbox4.Text = "0";
                    Param2Tbox4.Text = "0";

                    panel4_2.Visible = true;
                    panel4_1.Visible = true;
                    panel4_3.Visible = false;
                    panel4_4.Visible = false;
                    panel4_5.Visible = false;

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
                    break;
                // Timer start for row 4: the input combo is disabled, and panels 4_3 and 4_4
                // replace 4_1 and 4_2.
                case 5:
                    //5=定时器 开始
                    InputRegCbox4.Enabled = false;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = true;

                    panel4_1.Visible = false;
                    panel4_2.Visible = false;
                    int iP31 = ConditionItem4.Controls.GetChildIndex(panel4_3);
                    int iP41 = ConditionItem4.Controls.GetChildIndex(panel4_4);
                    // The swap leaves panel4_3 at the higher child index of the two and is skipped
                    // once that already holds.
                    if (iP31 < iP41)
                    {
                        ConditionItem4.Controls.SetChildIndex(panel4_3, iP41);
                        ConditionItem4.Controls.SetChildIndex(panel4_4, iP31);
                    }
                    panel4_4.Visible = true;
                    panel4_3.Visible = true;
                    panel4_5.Visible = false;
                    TimePicker4.TimeFormat = "HH:mm:ss";
                    // Date and time pickers share one timestamp, so they agree on the starting
                    // moment.
                    DateTime dNow = DateTime.Now;                  
                    DatePicker4.Value = dNow;
                    TimePicker4.Value = dNow;

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
                    break;
                // Timer end for row 4 shows only panels 4_4 and 4_5. It checks their order the
                // same way, without undoing any earlier swap made by code 5.
                case 6:
                    //6=定时器 结束
                    InputRegCbox4.Enabled = false;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = true;

                    panel4_1.Visible = false;
                    panel4_2.Visible = false;
                    panel4_3.Visible = false;
                    int iP31_1 = ConditionItem4.Controls.GetChildIndex(panel4_4);
                    int iP41_1 = ConditionItem4.Controls.GetChildIndex(panel4_5);
                    // The swap happens only if panel4_4's index is lower than panel4_5's, so
                    // repeated selections keep the order stable.
                    if (iP31_1 < iP41_1)
                    {
                        ConditionItem4.Controls.SetChildIndex(panel4_4, iP41_1);
                        ConditionItem4.Controls.SetChildIndex(panel4_5, iP31_1);
                    }
                    panel4_5.Visible = true;
                    panel4_4.Visible = true;

                    TimePicker4.TimeFormat = "HH:mm:ss";
                    DateTime dNowD = DateTime.Now;
                    // DatePicker4 is not reset in this branch and keeps its last value.
                    TimePicker4.Value = dNowD;

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
                    break;

                // Code 7 on row 4 leaves Param2Tbox4's enabled flag untouched, so it depends on
                // the previous condition.
                case 7:
                    //7=等待 时>=输入范围  
                    InputRegCbox4.Enabled = false;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = true;

                    panel4_4.Visible = true;
                    panel4_1.Visible = true;
                    panel4_2.Visible = false;
                    panel4_3.Visible = false;
                    panel4_5.Visible = false;

                    Param1Tbox4.Enabled = true;

                    TimePicker4.TimeFormat = "HH时mm分" ;

                    DateTime dHM = DateTime.Now;
                    TimePicker4.Value = dHM;

                    // Param1Tbox4 is emptied and then limited to numeric entry. It replaces any
                    // InputAll behaviour from codes 3 and 4.
                    Param1Tbox4.Text = "";
                    Common.tool.InputUtil.InputOnlyNum(Param1Tbox4);

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
                    break;
                // Code 8 keeps the standard two-panel layout with the input combo disabled. Only
                // Param1 is editable, and Param2 is forced to "0".
                case 8:
                    //8=归整 分
                    InputRegCbox4.Enabled = false;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = true;

                    panel4_2.Visible = true;
                    panel4_1.Visible = true;
                    panel4_3.Visible = false;
                    panel4_4.Visible = false;
                    panel4_5.Visible = false;

                    Param1Tbox4.Enabled = true;
                    Param2Tbox4.Enabled = false;

                    Param2Tbox4.Text = "0";
                    Param1Tbox4.Text = "";
                    Common.tool.InputUtil.InputOnlyNum(Param1Tbox4);

                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
                    break;
                // Fallback for row 4: all selectors and parameters are enabled, and parameter text
                // from earlier branches is kept.
                default:
                    InputRegCbox4.Enabled = true;
                    OutputRegCbox4.Enabled = true;
                    OutputActionCbox4.Enabled = true;                

                    panel4_2.Visible = true;
                    panel4_1.Visible = true;
                    panel4_3.Visible = false;
                    panel4_4.Visible = false;
                    panel4_5.Visible = false;

                    Param1Tbox4.Enabled = true;
                    Param2Tbox4.Enabled = true;

                    // The input list returns to InputRegDic1, the same source codes 1 and 2 use.
                    Common.tool.Utils.BindComboboxFromList(InputRegCbox4, new List<string>(InputRegDic1.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                    Common.tool.Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
                    break;
            }
        }
    }
}
