using Common.tool;
using FenreVik.tool;
using System;
using System.Windows.Forms;

namespace FenreVik
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The saved language (Chinese when none is saved) is set before any form is built, so
            // InitializeComponent already applies the matching resources.
            LanguageHelper.ApplyLang(LanguageHelper.GetLanguage());
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(CreateStartForm());
        }

        /// <summary>
        /// MainForm when hpconfig.xml names a model of ModeDic and a sensor type that parses (its
        /// ctor int.Parses both); ModelForm otherwise, as after a first start (-1) or after
        /// BackToModelForm removed both keys.
        /// </summary>
        private static Form CreateStartForm()
        {
            if (int.TryParse(ConfigHelper.ReadSetting("modelId"), out int modelId)
                && Constant.ModeDic.ContainsValue(modelId)
                && int.TryParse(ConfigHelper.ReadSetting("sersorTypeId"), out _))
            {
                return new MainForm();
            }
            return new ModelForm();
        }
    }
}
