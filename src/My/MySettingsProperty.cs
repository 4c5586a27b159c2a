/*
 * Exposes MySettings.Default as My.Settings, the single settings object that MyApplication saves
 * on exit and that the tests read and change directly.
 */
namespace StyleSheetPreview.My
{

	[global::Microsoft.VisualBasic.HideModuleName()]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal static class MySettingsProperty
	{

		[global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
		internal static global::StyleSheetPreview.My.MySettings Settings
		{
			get
			{
				return global::StyleSheetPreview.My.MySettings.Default;
			}
		}
	}
}
