/*
 * Refills the three drop-downs of condition row 8 (input register, output register, output action)
 * to match the condition type picked in that row, then puts back the indexes they had before. The
 * condition text is looked up in ConditionDic, and the resulting number selects which key set
 * feeds the input list. The output register list always comes from OutputRegDic. The partial class
 * also releases its designer components when disposed.
 */
using Common.tool;
using Common.tool.serial.xymd;
using FenreVik.model;
using HpEventBus;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Security.AccessControl;
using System.Windows.Forms;
using FenreVik.EventBus;
using Sunny.UI;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, FenreVik.tool.ViewInterface
    {
        
        #region 数据绑定

        private void LangSwitchView8(string selectText) {

            // A null result from the lookup matches no case label and falls to default, so an
            // unknown condition is treated like the default binding.
            int? selectValue = Utils.GetDicValue(ConditionDic, selectText);
            // Indexes are read before any rebinding, because the lists are about to be replaced.
            int i = InputRegCbox8.SelectedIndex;
            int o = OutputRegCbox8.SelectedIndex;
            int a = OutputActionCbox8.SelectedIndex;
            switch (selectValue) {
                // Types 1 and 2 leave OutputActionCbox8 untouched, so it keeps whatever items and
                // selection it already had.
                case 1:
                case 2:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                break;
                case 3:
                case 4:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                break;
                // Types 255 and 5 to 8 all bind identically: button keys as inputs, plus the
                // output and action lists.
                case 255:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                break;
                case 5:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                break;
                case 6:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                break;
                case 7:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                break;
                case 8:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                break;
                // Default matches types 1 and 2 for inputs but also rebinds the action list.
                default:
                Utils.BindComboboxFromList(InputRegCbox8, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox8, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox8, new List<string>(ActionDic.Keys));
                break;
            }
            
            // Restoring is by position, not text: index 2 under InputRegDic1 keys becomes index 2
            // of ButtonDic keys after a type change.
            InputRegCbox8.SelectedIndex = i;
            OutputRegCbox8.SelectedIndex = o;
            OutputActionCbox8.SelectedIndex = a;
        }

        #endregion


        #region Dispose

        protected override void Dispose(bool disposing) {

            // The components container is released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // The base control releases its own resources last.
            base.Dispose(disposing);
        }

        #endregion

    }
}
