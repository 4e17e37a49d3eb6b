/*
 * Refills the input, output and action combo boxes on rows 3 through 7 of the condition view,
 * picking each row's input choices from the condition code that row's text maps to. Each of the
 * five methods runs the same sequence: look the text up in ConditionDic, remember the three boxes'
 * selected positions, rebind the boxes from the key sets that code selects, then write the
 * positions back. The methods share the view's dictionaries but each touches only its own row's
 * boxes, so one row can be refreshed without disturbing the others.
 */
using Common;
using System.Collections.Generic;
using System.Windows.Forms;
using Sunny.UI;
using Common.tool;
using HpEventBus;
using FenreVik.EventBus;
using FenreVik.tool;

namespace FenreVik.views.tabPage
{
    public partial class ConditionView : UserControl, IEventHandler<ModbusRevData>, ViewInterface
    {
        // 行3
        private void LangSwitchView3(string selectText)
        {
            // Turns the row's condition text into a nullable code by looking it up in
            // ConditionDic. That code alone decides which key sets the row's three boxes receive
            // below.
            int? tag = Common.tool.Utils.GetDicValue(ConditionDic, selectText);
            // The three selected positions are read before any rebinding so they can be written
            // back afterward. They are positions, not texts, so a box with nothing selected is
            // saved as -1 and restored as -1.
            int inputRegSelect = InputRegCbox3.SelectedIndex;
            int outputRegSelect = OutputRegCbox3.SelectedIndex;
            int outputActionSelect = OutputActionCbox3.SelectedIndex;

            // Codes 1 and 2 rebind only the input and output boxes. OutputActionCbox3 keeps
            // whatever items it already held, yet its saved position is still assigned at the end
            // of the method.
            if (tag == 1 || tag == 2)
            {
                // Each binding receives a new List copied from the dictionary's Keys, so later
                // changes to the combo box's list do not reach the dictionary itself.
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
            }
            else if (tag == 3 || tag == 4)
            {
                // Codes 3 and 4 are the only ones that draw input choices from InputRegDic3. In
                // every branch the output box gets OutputRegDic keys, and whenever the action box
                // is rebound it gets ActionDic keys.
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
            }
            else if (tag == 255)
            {
                // Codes 255, 5, 6, 7 and 8 each run identical bodies that take input choices from
                // ButtonDic instead of a register dictionary. A change meant for all of them has
                // to be repeated in each of these branches, and in every row method.
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
            }
            else if (tag == 5)
            {
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
            }
            else if (tag == 6)
            {
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
            }
            else if (tag == 7)
            {
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
            }
            else if (tag == 8)
            {
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
            }
            else
            {
                // Reached for any code not listed above, including a null lookup result, because
                // comparing a null int? with a constant yields false. For example, a code of 9
                // lands here and binds InputRegDic1, OutputRegDic and ActionDic keys.
                Utils.BindComboboxFromList(InputRegCbox3, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox3, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox3, new List<string>(ActionDic.Keys));
            }

            // Positions are restored by index, not by matching text. If index 2 was selected
            // before and the new input list is ButtonDic's keys, whatever ButtonDic key sits at
            // position 2 becomes selected. The saved index must fall inside the new list's range
            // for the assignment to land on an entry.
            InputRegCbox3.SelectedIndex = inputRegSelect;
            OutputRegCbox3.SelectedIndex = outputRegSelect;
            OutputActionCbox3.SelectedIndex = outputActionSelect;
        }

        // 行4
        private void LangSwitchView4(string selectText)
        {
            // Same lookup as row 3 but against this row's own text. Rows 3 to 7 all read
            // ConditionDic, so one change to that mapping shifts the branch taken on every row.
            int? tag = Common.tool.Utils.GetDicValue(ConditionDic, selectText);
            // Captured before the Bind calls below replace the item lists, because the positions
            // are needed again once the lists have been swapped.
            int inputRegSelect = InputRegCbox4.SelectedIndex;
            int outputRegSelect = OutputRegCbox4.SelectedIndex;
            int outputActionSelect = OutputActionCbox4.SelectedIndex;

            // For codes 1 and 2 the action box's items are not replaced. It keeps the list from
            // whichever branch last bound it on this row, or from its initial setup if none has.
            if (tag == 1 || tag == 2)
            {
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
            }
            else if (tag == 3 || tag == 4)
            {
                // Input choices switch to InputRegDic3 here. A row moving between codes 2 and 3
                // therefore changes its input list while its saved input index stays the same
                // number.
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
            }
            else if (tag == 255)
            {
                // Button-based input for code 255. The same three bindings appear under codes 5
                // through 8 below.
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
            }
            else if (tag == 5)
            {
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
            }
            else if (tag == 6)
            {
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
            }
            else if (tag == 7)
            {
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
            }
            else if (tag == 8)
            {
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
            }
            else
            {
                // Fallback branch: any unmatched or null code binds all three boxes, with input
                // choices taken from InputRegDic1 as for codes 1 and 2.
                Utils.BindComboboxFromList(InputRegCbox4, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox4, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox4, new List<string>(ActionDic.Keys));
            }

            // Each box gets back its own saved index independently. A selection therefore survives
            // a rebind only as a position, and the text it shows depends on the new list's order.
            InputRegCbox4.SelectedIndex = inputRegSelect;
            OutputRegCbox4.SelectedIndex = outputRegSelect;
            OutputActionCbox4.SelectedIndex = outputActionSelect;
        }

        // 行5
        private void LangSwitchView5(string selectText)
        {
            // Row 5 resolves its code from the text passed in, not from any box on this row, so
            // the caller decides which condition text drives the rebinding.
            int? tag = Common.tool.Utils.GetDicValue(ConditionDic, selectText);
            // Saved before the branches run, since the branches replace these boxes' items.
            int inputRegSelect = InputRegCbox5.SelectedIndex;
            int outputRegSelect = OutputRegCbox5.SelectedIndex;
            int outputActionSelect = OutputActionCbox5.SelectedIndex;

            // The only branch that binds two boxes instead of three; the action box is skipped.
            if (tag == 1 || tag == 2)
            {
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
            }
            else if (tag == 3 || tag == 4)
            {
                // InputRegDic3 supplies the input list for codes 3 and 4.
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
            }
            else if (tag == 255)
            {
                // Codes 255 and 5 through 8 bind the same three sources on this row as on rows 3
                // and 4.
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
            }
            else if (tag == 5)
            {
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
            }
            else if (tag == 6)
            {
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
            }
            else if (tag == 7)
            {
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
            }
            else if (tag == 8)
            {
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
            }
            else
            {
                // Default path, also taken when the lookup returns null.
                Utils.BindComboboxFromList(InputRegCbox5, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox5, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox5, new List<string>(ActionDic.Keys));
            }

            // OutputRegCbox5 is bound from OutputRegDic in every branch. As long as OutputRegDic
            // has not changed, its restored index points back at the same key as before, unlike
            // the input box, whose source can switch between dictionaries.
            InputRegCbox5.SelectedIndex = inputRegSelect;
            OutputRegCbox5.SelectedIndex = outputRegSelect;
            OutputActionCbox5.SelectedIndex = outputActionSelect;
        }

        // 行6
        private void LangSwitchView6(string selectText)
        {
            // Lookup for row 6; the resulting code is compared against fixed values only and is
            // not stored anywhere.
            int? tag = Common.tool.Utils.GetDicValue(ConditionDic, selectText);
            // These three locals carry the selections across the rebind. Nothing else in the
            // method reads them.
            int inputRegSelect = InputRegCbox6.SelectedIndex;
            int outputRegSelect = OutputRegCbox6.SelectedIndex;
            int outputActionSelect = OutputActionCbox6.SelectedIndex;

            // As on the other rows, codes 1 and 2 leave OutputActionCbox6's items in place.
            if (tag == 1 || tag == 2)
            {
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
            }
            else if (tag == 3 || tag == 4)
            {
                // Register-based input from InputRegDic3 for codes 3 and 4.
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
            }
            else if (tag == 255)
            {
                // ButtonDic input for code 255, repeated unchanged for codes 5 to 8.
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
            }
            else if (tag == 5)
            {
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
            }
            else if (tag == 6)
            {
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
            }
            else if (tag == 7)
            {
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
            }
            else if (tag == 8)
            {
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
            }
            else
            {
                // Catch-all branch for row 6, binding InputRegDic1, OutputRegDic and ActionDic
                // keys.
                Utils.BindComboboxFromList(InputRegCbox6, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox6, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox6, new List<string>(ActionDic.Keys));
            }

            // Outside codes 1 and 2, the action box is always rebound from ActionDic, so its
            // restored index maps back to the same action key. Under codes 1 and 2 its items are
            // untouched, so the index simply reselects within the existing list.
            InputRegCbox6.SelectedIndex = inputRegSelect;
            OutputRegCbox6.SelectedIndex = outputRegSelect;
            OutputActionCbox6.SelectedIndex = outputActionSelect;
        }

        // 行7
        private void LangSwitchView7(string selectText)
        {
            // Row 7's lookup, mirroring the other four row methods.
            int? tag = Common.tool.Utils.GetDicValue(ConditionDic, selectText);
            // Read before rebinding so the last block can put them back.
            int inputRegSelect = InputRegCbox7.SelectedIndex;
            int outputRegSelect = OutputRegCbox7.SelectedIndex;
            int outputActionSelect = OutputActionCbox7.SelectedIndex;

            // Codes 1 and 2 do not rebind the action box on row 7 either.
            if (tag == 1 || tag == 2)
            {
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
            }
            else if (tag == 3 || tag == 4)
            {
                // Input choices come from InputRegDic3 for codes 3 and 4.
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic3.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
            }
            else if (tag == 255)
            {
                // Button-based input for code 255 and, in the branches below, codes 5 to 8.
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
            }
            else if (tag == 5)
            {
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
            }
            else if (tag == 6)
            {
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
            }
            else if (tag == 7)
            {
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
            }
            else if (tag == 8)
            {
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(ButtonDic.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
            }
            else
            {
                // Any other code, or a null lookup, falls through to this branch.
                Utils.BindComboboxFromList(InputRegCbox7, new List<string>(InputRegDic1.Keys));
                Utils.BindComboboxFromList(OutputRegCbox7, new List<string>(OutputRegDic.Keys));
                Utils.BindComboboxFromList(OutputActionCbox7, new List<string>(ActionDic.Keys));
            }

            // Worked case: if row 7's code moves from 3 to 5, the input list switches from
            // InputRegDic3 keys to ButtonDic keys. A saved input index of 4 then selects
            // ButtonDic's fifth key, provided that list has at least five entries.
            InputRegCbox7.SelectedIndex = inputRegSelect;
            OutputRegCbox7.SelectedIndex = outputRegSelect;
            OutputActionCbox7.SelectedIndex = outputActionSelect;
        }
    }
}
