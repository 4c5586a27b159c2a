namespace StyleSheetPreview.My
{

	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
	internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
	{

		private static bool addedHandler;

		private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

		private static object addedHandlerLockObject = new object();

		public MySettings()
		{
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		private static void AutoSaveSettings(object sender, global::System.EventArgs e)
		{
			if (global::StyleSheetPreview.My.MyProject.Application.SaveMySettingsOnExit)
			{
				global::StyleSheetPreview.My.MySettingsProperty.Settings.Save();
			}
		}

		public static MySettings Default
		{
			get
			{
				if (!addedHandler)
				{
					lock (addedHandlerLockObject)
					{
						if (!addedHandler)
						{
							global::StyleSheetPreview.My.MyProject.Application.Shutdown += new global::Microsoft.VisualBasic.ApplicationServices.ShutdownEventHandler(AutoSaveSettings);
							addedHandler = true;
						}
					}
				}
				return defaultInstance;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("8087")]
		public int ServPort
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this["ServPort"]);
			}
			set
			{
				this["ServPort"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string ExBr1
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["ExBr1"]);
			}
			set
			{
				this["ExBr1"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string ExBr2
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["ExBr2"]);
			}
			set
			{
				this["ExBr2"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string ExBr3
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["ExBr3"]);
			}
			set
			{
				this["ExBr3"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string CurDir
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["CurDir"]);
			}
			set
			{
				this["CurDir"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("<!DOCTYPE HTML PUBLIC \"-//W3C//DTD HTML 4.01 Transitional//EN\" \"http://www.w3.org/TR/html4/" +
			"loose.dtd\">" +
			"\r\n<html lang=\"ja\">" +
			"\r\n<head>" +
			"\r\n<meta http-equiv=\"content-type\" content=\"text/html; charset=@Char@\">" +
			"\r\n<meta http-equiv=\"Content-Style-Type\" content=\"text/css\">" +
			"\r\n<meta http-equiv=\"Content-Script-Type\" content=\"text/javascript\">" +
			"\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\"@CSS@\">" +
			"\r\n<title>StyleSheetPreview</title>" +
			"\r\n<style>" +
			"\r\ndiv{@CSSText@}" +
			"\r\n</style>" +
			"\r\n</head><body>" +
			"\r\n<div id=\"prv\">" +
			"\r\nStyleSheetPreview<br>" +
			"\r\n\r\nスタイルシート確認ツール<br>" +
			"\r\n<hr>" +
			"\r\nThe quick brown fox jumps over the lazy dog<br>" +
			"\r\nすばしっこい茶色のキツネはのろまな犬を飛び越える<br>" +
			"\r\n1630年（寛永七年）創業の老舗菓子店<br>" +
			"\r\n\r\n</div>" +
			"\r\n</body></html>")]
		public string HTMLHead
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["HTMLHead"]);
			}
			set
			{
				this["HTMLHead"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("main.css")]
		public string CSSAddr
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["CSSAddr"]);
			}
			set
			{
				this["CSSAddr"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0")]
		public byte ChkIP
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToByte(this["ChkIP"]);
			}
			set
			{
				this["ChkIP"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string AccIP
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["AccIP"]);
			}
			set
			{
				this["AccIP"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool SaveWS
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(this["SaveWS"]);
			}
			set
			{
				this["SaveWS"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool SaveWP
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(this["SaveWP"]);
			}
			set
			{
				this["SaveWP"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0,0")]
		public string WindowSize
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["WindowSize"]);
			}
			set
			{
				this["WindowSize"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("0,0")]
		public string WindowPos
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["WindowPos"]);
			}
			set
			{
				this["WindowPos"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("80")]
		public int PrevAreaSep
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(this["PrevAreaSep"]);
			}
			set
			{
				this["PrevAreaSep"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("")]
		public string LastCSSText
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["LastCSSText"]);
			}
			set
			{
				this["LastCSSText"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("True")]
		public bool LastCSSTextSave
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(this["LastCSSTextSave"]);
			}
			set
			{
				this["LastCSSTextSave"] = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Configuration.UserScopedSettingAttribute()]
		[global::System.Configuration.DefaultSettingValueAttribute("ここに確認したいスタイルシートを記述します。")]
		public string NoCSSText
		{
			get
			{
				return global::Microsoft.VisualBasic.CompilerServices.Conversions.ToString(this["NoCSSText"]);
			}
			set
			{
				this["NoCSSText"] = value;
			}
		}
	}
}
