/*
 * Reconfigures condition rows 7 and 8 of ConditionView whenever a condition type is picked. The
 * selected key is mapped through ConditionDic to a numeric code, and a switch on that code decides
 * which combo boxes and parameter text boxes are enabled, which of the row's five panels are
 * visible, and which dictionary's keys fill each combo box. SwitchView7 and SwitchView8 follow the
 * same case table, one with controls suffixed 7 and the other with controls suffixed 8, so a
 * change to one case normally has to be repeated in the other. Both methods write only to their
 * own row's controls and read the shared dictionaries InputRegDic1, InputRegDic3, ButtonDic,
 * OutputRegDic and ActionDic. Any control a case does not mention keeps the state left by the
 * previous call, so the result depends on the code chosen before as well as the current one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FenreVik.EventBus;
using HpEventBus;
using System;
using Sunny.UI;
using FenreVik.tool;
using Newtonsoft.Json;
using Common.tool;
using Common;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        // 视图切换
        private void SwitchView7(string selectKey)
        {
            // ConditionDic turns the displayed condition name into a code. Codes 1 to 8 and 255
            // each get their own layout, and any other value goes to default. Every case rebinds
            // InputRegCbox7 and OutputRegCbox7, so both lists always match the code just chosen.
            // OutputActionCbox7 is rebound in every case except 1 and 2.
            switch (Utils.GetDicValue(ConditionDic, selectKey))
                {
                    // Codes 1 and 2 take no parameters and no action. Both text boxes are locked
                    // at "0", and the action combo is disabled but not rebound, so it still holds
                    // the items from the previous selection.
                    case 1:
                        InputRegCbox7.Enabled = true;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = false;
                    Param1Tbox7.Enabled = false; Param2Tbox7.Enabled = false;
                    Param1Tbox7.Text = "0"; Param2Tbox7.Text = "0";
                        panel7_2.Visible = true; panel7_1.Visible = true;
                        panel7_3.Visible = false; panel7_4.Visible = false; panel7_5.Visible = false;
                        // Input choices come from InputRegDic1, the same source as default. Each
                        // bind is handed a new List built from the keys, which is a separate copy
                        // of the key collection.
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        break;
                    // Same settings as code 1 for every control touched.
                    case 2:
                        InputRegCbox7.Enabled = true;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = false;
                    Param1Tbox7.Enabled = false; Param2Tbox7.Enabled = false;
                    Param1Tbox7.Text = "0"; Param2Tbox7.Text = "0";
                        panel7_2.Visible = true; panel7_1.Visible = true;
                        panel7_3.Visible = false; panel7_4.Visible = false; panel7_5.Visible = false;
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        break;
                    // Codes 3 and 4 take one parameter. Param1Tbox7 is enabled and passed to
                    // InputUtil.InputAll, while Param2Tbox7 is locked at "0". Param1Tbox7's
                    // existing text is kept, so a "0" left by codes 1, 2 or 255 carries over.
                    case 3:
                        InputRegCbox7.Enabled = true;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        Param1Tbox7.Enabled = true; Param2Tbox7.Enabled = false;
                        Param2Tbox7.Text = "0";
                        panel7_2.Visible = true; panel7_1.Visible = true;
                        panel7_3.Visible = false; panel7_4.Visible = false; panel7_5.Visible = false;
                        InputUtil.InputAll(Param1Tbox7);
                        // These codes draw input registers from InputRegDic3 instead of
                        // InputRegDic1. The action combo is enabled and filled from ActionDic.
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic3.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                    // Same settings as code 3.
                    case 4:
                        InputRegCbox7.Enabled = true;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        Param1Tbox7.Enabled = true; Param2Tbox7.Enabled = false;
                        Param2Tbox7.Text = "0";
                        panel7_2.Visible = true; panel7_1.Visible = true;
                        panel7_3.Visible = false; panel7_4.Visible = false; panel7_5.Visible = false;
                        InputUtil.InputAll(Param1Tbox7);
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic3.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                    // Code 255 enables the action combo but locks both parameters at "0", and
                    // takes its input list from ButtonDic.
                    case 255:
                        InputRegCbox7.Enabled = true;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        Param1Tbox7.Enabled = false; Param2Tbox7.Enabled = false;
                        Param1Tbox7.Text = "0"; Param2Tbox7.Text = "0";
                        panel7_2.Visible = true; panel7_1.Visible = true;
                        panel7_3.Visible = false; panel7_4.Visible = false; panel7_5.Visible = false;
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                    // Code 5 disables the input combo and replaces panel7_1 and panel7_2 with
                    // panel7_3 and panel7_4. The parameter text boxes are not touched here, so
                    // they keep their previous enabled state and text.
                    case 5:
                        InputRegCbox7.Enabled = false;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        panel7_1.Visible = false; panel7_2.Visible = false;
                        // Child index sets a control's z-order within ConditionItem7.Controls, and
                        // for docked controls it also sets their layout order. The swap runs only
                        // while panel7_3 sits below panel7_4 and leaves panel7_3 at the higher
                        // index. Because of the check, choosing code 5 again does not flip the
                        // pair back. Example: indices 2 and 3 become 3 and 2, and on a second call
                        // 3 < 2 is false, so nothing moves.
                        int index3 = ConditionItem7.Controls.GetChildIndex(panel7_3);
                        int index4 = ConditionItem7.Controls.GetChildIndex(panel7_4);
                        if (index3 < index4)
                        {
                            ConditionItem7.Controls.SetChildIndex(panel7_3, index4);
                            ConditionItem7.Controls.SetChildIndex(panel7_4, index3);
                        }
                        panel7_4.Visible = true; panel7_3.Visible = true; panel7_5.Visible = false;
                        // Uses a 24-hour format with seconds. Both pickers get the one
                        // DateTime.Now value captured below, so the date and the time come from
                        // the same instant instead of two separate reads of the clock.
                        TimePicker7.TimeFormat = "HH:mm:ss";
                        // Locals in switch sections share the switch block's scope, so no other
                        // case in this method can declare another variable named dateTime.
                        DateTime dateTime = DateTime.Now;
                        DatePicker7.Value = dateTime;
                        TimePicker7.Value = dateTime;
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                    // Code 6 shows only panel7_4 and panel7_5 and resets only the time picker.
                    // DatePicker7 keeps whatever value it had before.
                    case 6:
                        InputRegCbox7.Enabled = false;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        panel7_1.Visible = false; panel7_2.Visible = false; panel7_3.Visible = false;
                        // Uses the same guarded swap as code 5, this time leaving panel7_4 at a
                        // higher child index than panel7_5. The pair's order is therefore stable
                        // no matter how many times code 6 is chosen.
                        int timeIndex = ConditionItem7.Controls.GetChildIndex(panel7_4);
                        int blankIndex = ConditionItem7.Controls.GetChildIndex(panel7_5);
                        if (timeIndex < blankIndex)
                        {
                            ConditionItem7.Controls.SetChildIndex(panel7_4, blankIndex);
                            ConditionItem7.Controls.SetChildIndex(panel7_5, timeIndex);
                        }
                        panel7_5.Visible = true; panel7_4.Visible = true;
                        TimePicker7.TimeFormat = "HH:mm:ss";
                        TimePicker7.Value = DateTime.Now;
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                    // Code 7 pairs panel7_4 with panel7_1 and disables the input combo.
                    // Param2Tbox7 is not set here and keeps its state from the previous case.
                    case 7:
                        InputRegCbox7.Enabled = false;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        panel7_4.Visible = true; panel7_1.Visible = true; panel7_2.Visible = false; panel7_3.Visible = false; panel7_5.Visible = false;
                        Param1Tbox7.Enabled = true;
                        // Hour-and-minute format with the characters 时 and 分 written literally
                        // after each field, and no seconds, unlike codes 5 and 6.
                        TimePicker7.TimeFormat = "HH时mm分";
                        TimePicker7.Value = DateTime.Now;
                        // Param1Tbox7 starts empty here, where the cases that disable it set "0".
                        // It is then passed to InputUtil.InputOnlyNum.
                        Param1Tbox7.Text = "";
                        InputUtil.InputOnlyNum(Param1Tbox7);
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                    // Code 8 uses the same panels as codes 1 to 4, but with the input combo
                    // disabled. Param1Tbox7 is enabled, cleared and passed to
                    // InputUtil.InputOnlyNum, and Param2Tbox7 is locked at "0".
                    case 8:
                        InputRegCbox7.Enabled = false;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        panel7_2.Visible = true; panel7_1.Visible = true; panel7_3.Visible = false; panel7_4.Visible = false; panel7_5.Visible = false;
                        Param1Tbox7.Enabled = true; Param2Tbox7.Enabled = false;
                        Param2Tbox7.Text = "0"; Param1Tbox7.Text = "";
                        InputUtil.InputOnlyNum(Param1Tbox7);
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                    // Any unlisted code enables every combo box and both parameter boxes, shows
                    // panel7_1 and panel7_2, and fills input from InputRegDic1. Parameter text is
                    // left unchanged, so a "0" set by an earlier case remains.
                    default:
                        InputRegCbox7.Enabled = true;
                        OutputRegCbox7.Enabled = true;
                        OutputActionCbox7.Enabled = true;
                        panel7_2.Visible = true; panel7_1.Visible = true; panel7_3.Visible = false; panel7_4.Visible = false; panel7_5.Visible = false;
                        Param1Tbox7.Enabled = true; Param2Tbox7.Enabled = true;
                        Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
                        break;
                }
        }

        /// <summary>
        /// Mirrors SwitchView7 for row 8 case by case, with the same codes, dictionaries and
        /// enablement. Where a case differs in panel ordering or local names, the difference is
        /// noted at that case.
        /// </summary>
        private void SwitchView8(string selectKey)
        {
            switch (Utils.GetDicValue(ConditionDic, selectKey))
                {
                    // As in row 7, codes 1 and 2 lock both parameters at "0" and disable
                    // OutputActionCbox8 without rebinding it.
                    case 1:
                        InputRegCbox8.Enabled = true;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = false;
                    Param1Tbox8.Enabled = false; Param2Tbox8.Enabled = false;
                    Param1Tbox8.Text = "0"; Param2Tbox8.Text = "0";
                        panel8_2.Visible = true; panel8_1.Visible = true;
                        panel8_3.Visible = false; panel8_4.Visible = false; panel8_5.Visible = false;
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                    break;
                    case 2:
                        InputRegCbox8.Enabled = true;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = false;
                    Param1Tbox8.Enabled = false; Param2Tbox8.Enabled = false;
                    Param1Tbox8.Text = "0"; Param2Tbox8.Text = "0";
                    panel8_2.Visible = true; panel8_1.Visible = true;
                        panel8_3.Visible = false; panel8_4.Visible = false; panel8_5.Visible = false;
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        break;
                    // Codes 3 and 4 open one parameter through InputUtil.InputAll and draw input
                    // registers from InputRegDic3.
                    case 3:
                        InputRegCbox8.Enabled = true;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                        Param1Tbox8.Enabled = true; Param2Tbox8.Enabled = false;
                        Param2Tbox8.Text = "0";
                    panel8_2.Visible = true; panel8_1.Visible = true;
                        panel8_3.Visible = false; panel8_4.Visible = false; panel8_5.Visible = false;
                        InputUtil.InputAll(Param1Tbox8);
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic3.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                    case 4:
                        InputRegCbox8.Enabled = true;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                        Param1Tbox8.Enabled = true; Param2Tbox8.Enabled = false;
                        Param2Tbox8.Text = "0";
                    panel8_2.Visible = true; panel8_1.Visible = true;
                        panel8_3.Visible = false; panel8_4.Visible = false; panel8_5.Visible = false;
                        InputUtil.InputAll(Param1Tbox8);
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic3.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                    // Code 255 uses ButtonDic for input, with both parameters locked at "0".
                    case 255:
                        InputRegCbox8.Enabled = true;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                        Param1Tbox8.Enabled = false; Param2Tbox8.Enabled = false;
                        Param1Tbox8.Text = "0";Param2Tbox8.Text = "0";
                    panel8_2.Visible = true; panel8_1.Visible = true;
                        panel8_3.Visible = false; panel8_4.Visible = false; panel8_5.Visible = false;
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                    // Code 5 here shows panel8_3 and panel8_4 without changing their child
                    // indices, so they appear in whatever order ConditionItem8 already holds them.
                    // SwitchView7 moves panel7_3 above panel7_4 at this point.
                    case 5:
                        InputRegCbox8.Enabled = false;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                    panel8_1.Visible = false; panel8_2.Visible = false;
                    panel8_4.Visible = true; panel8_3.Visible = true; panel8_5.Visible = false;
                        TimePicker8.TimeFormat = "HH:mm:ss";
                        // One captured instant feeds both DatePicker8 and TimePicker8, so the date
                        // and time always agree.
                        DateTime dateTime = DateTime.Now;
                        DatePicker8.Value = dateTime;
                        TimePicker8.Value = dateTime;
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                    case 6:
                        InputRegCbox8.Enabled = false;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                    panel8_1.Visible = false; panel8_2.Visible = false; panel8_3.Visible = false;
                        // Guarded swap that leaves panel8_4 at a higher child index than panel8_5.
                        // Without the index check, each repeated selection of code 6 would reverse
                        // the pair again.
                        int timeIndex = ConditionItem8.Controls.GetChildIndex(panel8_4);
                        int blankIndex = ConditionItem8.Controls.GetChildIndex(panel8_5);
                        if (timeIndex < blankIndex)
                        {
                            ConditionItem8.Controls.SetChildIndex(panel8_4, blankIndex);
                            ConditionItem8.Controls.SetChildIndex(panel8_5, timeIndex);
                        }
                    panel8_5.Visible = true; panel8_4.Visible = true;
                        TimePicker8.TimeFormat = "HH:mm:ss";
                        // Named dateTime2 because dateTime, declared in code 5, already occupies
                        // the scope shared by all switch sections.
                        DateTime dateTime2 = DateTime.Now;
                        TimePicker8.Value = dateTime2;
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                    // Code 7 shows panel8_4 and panel8_1, switches TimePicker8 to the
                    // hour-and-minute format without seconds, and opens Param1Tbox8 empty.
                    // Param2Tbox8 is not set in this case.
                    case 7:
                        InputRegCbox8.Enabled = false;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                    panel8_4.Visible = true; panel8_1.Visible = true;
                    panel8_2.Visible = false; panel8_3.Visible = false; panel8_5.Visible = false;
                        Param1Tbox8.Enabled = true;
                        TimePicker8.TimeFormat = "HH时mm分";
                        // Named dateTime3 for the same shared-scope reason as dateTime2.
                        DateTime dateTime3 = DateTime.Now;
                        TimePicker8.Value = dateTime3;
                        Param1Tbox8.Text = "";
                        InputUtil.InputOnlyNum(Param1Tbox8);
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                    // Code 8 shows panel8_1 and panel8_2 with the input combo disabled.
                    // Param1Tbox8 is cleared and passed to InputUtil.InputOnlyNum, and Param2Tbox8
                    // is locked at "0".
                    case 8:
                        InputRegCbox8.Enabled = false;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                        panel8_2.Visible = true; panel8_1.Visible = true;
                        panel8_3.Visible = false; panel8_4.Visible = false; panel8_5.Visible = false;
                        Param1Tbox8.Enabled = true; Param2Tbox8.Enabled = false;
                        Param2Tbox8.Text = "0";Param1Tbox8.Text = "";
                        InputUtil.InputOnlyNum(Param1Tbox8);
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                    // Unlisted codes enable everything and fill input from InputRegDic1, leaving
                    // both parameter texts as the previous case set them.
                    default:
                        InputRegCbox8.Enabled = true;
                        OutputRegCbox8.Enabled = true;
                        OutputActionCbox8.Enabled = true;
                        panel8_2.Visible = true; panel8_1.Visible = true;
                        panel8_3.Visible = false; panel8_4.Visible = false; panel8_5.Visible = false;
                        Param1Tbox8.Enabled = true; Param2Tbox8.Enabled = true;
                        Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic1.Keys));
                        Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                        Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                        break;
                }
        }
    }
}
