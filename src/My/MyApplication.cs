/*
 * Starts the program: Main hands the arguments to the one MyApplication from
 * MyProject.Application, whose Run asks OnCreateMainForm for the main form, here the default
 * Form1. Several instances may run at once, My settings are saved on exit and the program ends
 * when Form1 closes.
 */
namespace StyleSheetPreview.My
{

	internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
	{

		[global::System.Diagnostics.DebuggerStepThrough()]
		public MyApplication() : base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
		{
			this.IsSingleInstance = false;
			this.EnableVisualStyles = true;
			this.SaveMySettingsOnExit = true;
			this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
			return;
		}

		[global::System.Diagnostics.DebuggerStepThrough()]
		protected override void OnCreateMainForm()
		{
			this.MainForm = global::StyleSheetPreview.My.MyProject.Forms.Form1;
			return;
		}

		[global::System.STAThread()]
		internal static void Main(string[] Args)
		{
			global::StyleSheetPreview.My.MyProject.Application.Run(Args);
			return;
		}
	}
}
