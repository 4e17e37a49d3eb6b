using System;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Sunny.UI;
using System.Globalization;

namespace FenreVik.tool
{
	public class LanguageHelper
	{
		/// <summary>
		/// Sets only CurrentCulture. The resource lookup below is passed that culture explicitly,
		/// so CurrentUICulture is left unchanged.
		/// </summary>
		public static void ApplyResource(Type type, Control control, string language)
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo(language);

			applyControl(control.GetType().Name, control, new ComponentResourceManager(type));
		}

		//this will cover from top down
		//recursive
		private static void applyControl(string topName, Control control, ComponentResourceManager crm)
		{
			foreach (Control c in control.Controls)
			{
				// Children of a nested container use the key "top.parent.child". Direct children
				// of the root, whose Name equals topName, use "top.child".
				if ((control.HasChildren) && (topName != control.Name))
				{
					crm.ApplyResources(c, topName + "." + control.Name + "." + c.Name, Thread.CurrentThread.CurrentCulture);
				}
				else
				{
					crm.ApplyResources(c, topName + "." + c.Name, Thread.CurrentThread.CurrentCulture);
				}

				if (c.HasChildren)
				{
					applyControl(topName, c, crm);
				}
			}
		}

		/// <summary>
		/// 返回当前语言是中文还是英文
		/// </summary>
		/// <returns></returns>
		public static string GetLanguage()
		{
			// A missing or empty Language setting means Chinese.
			string language = ConfigHelper.ReadSetting("Language");
			if (String.IsNullOrEmpty(language))
			{
				return "zh";
			}
			return language;
		}
		/// <summary>
		/// 设置中文或者英文
		/// </summary>
		/// <param name="control"></param>
		/// <param name="type"></param>
		public static void SwitchLanguage(Control control, Type type)
		{
			string language = ConfigHelper.ReadSetting("Language");
			// ReadSetting returns "" rather than null, so Equals does not throw. Any value other
			// than "zh" or "en" leaves the UI unchanged.
			if (language.Equals("zh"))
			{
				ApplyResource(control, type, "zh");
			}
			else if (language.Equals("en"))
			{
				ApplyResource(control, type, "en");
			}
		}
		/// <summary>
		/// Sets CurrentUICulture, which ApplyResources(c, c.Name) uses. Resource keys are bare
		/// control names, so names must be unique within the form's resources.
		/// </summary>
		public static void ApplyResource(Control control, System.Type type, string language)
		{
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);

			applyControl(new ComponentResourceManager(type), control);
		}



		//this will trap the controls and it children.
		//recursive
		private static void applyControl(ComponentResourceManager resources, Control control)
		{
			foreach (Control c in control.Controls)
			{
				// Matches exact types only, so subclasses are skipped. Containers of other types
				// are still searched below.
				if (c.GetType() == typeof(Button) ||
					c.GetType() == typeof(Label) ||
					c.GetType() == typeof(UIButton) ||
					c.GetType() == typeof(UILabel) ||
					c.GetType() == typeof(UIImageButton) ||
					c.GetType() == typeof(UICheckBox))
				{
					resources.ApplyResources(c, c.Name);
				}

				if (c.HasChildren)
				{
					applyControl(resources, c);
				}
			}
		}

		//in this method not use RESX resource. 
		public static void ApplyLang(string culture)
		{
			// useUserOverride false ignores the user's Windows regional overrides.
			CultureInfo ci = new CultureInfo(culture, false);

			Thread.CurrentThread.CurrentCulture = ci;
			Thread.CurrentThread.CurrentUICulture = ci;

		}

		//read the culture from the config file and set CurrentCulture
		public static void ApplyDefaultLang()
		{
			
            string language = ConfigHelper.ReadSetting("Language");
			// A blank setting leaves both thread cultures unchanged. An unknown culture name makes
			// CultureInfo throw.
			if (!string.IsNullOrWhiteSpace(language))
			{
				// Mono keeps a thread's culture in an AsyncLocal whose change handler runs when the
				// thread's context is switched back; a Thread.Abort landing there crashes the
				// process. So on Mono these background threads take it as the default instead.
				if (Common.tool.Utils.IsMono)
					CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(language, false);
				else
					ApplyLang(language);
			}
		}

		public static void SetDefaultLang(string culture)
		{
		}
	}
}
