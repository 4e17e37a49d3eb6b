/*
 * Checks that NetDevicePop's grid header text follows the language set through LanguageHelper,
 * with SwitchLanguage called after each change to reload it.
 */
using System.Linq;
using System.Windows.Forms;
using FenreVik.tool;
using FenreVik.views;
using Xunit;

namespace FenreVik.Tests
{
    public class LangResxTests
    {
        [Fact]
        public void StringsFollowUiCultureWithChineseAsDefault()
        {
            var pop = new NetDevicePop();
            // Single() fails unless the popup has exactly one DataGridView among its direct
            // controls.
            var grid = pop.Controls.OfType<DataGridView>().Single();

            LanguageHelper.ApplyLang("en");
            pop.SwitchLanguage();
            Assert.Equal("Device name", grid.Columns["DevName"].HeaderText);

            // No zh resx exists: Chinese comes from the neutral resources.
            LanguageHelper.ApplyLang("zh");
            pop.SwitchLanguage();
            Assert.Equal("设备名称", grid.Columns["DevName"].HeaderText);
        }
    }
}
