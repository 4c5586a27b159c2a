/*
 * Checks the state right after start and the round trip through Dialog1. The port field and
 * SrvAddr must match MainWindow.Port, and the server must answer with its name and the template
 * page. The dialog must open on Form1.IE's size, change nothing on Cancel and apply the entered
 * size on OK.
 */
using System.Threading;
using Xunit;

namespace StyleSheetPreview.Tests
{
	[Collection("MainWindow")]
	public class ProgramTests
	{
		private readonly MainWindow Window;

		public ProgramTests(MainWindow window)
		{
			Window = window;
			Window.Reset();
		}

		[Fact]
		public void StartLoadsTheSettingsAndServesTheTemplatePage()
		{
			Assert.Equal(MainWindow.Port.ToString(), Window.Do(() => Window.Form.SetPortNum.Text));
			Assert.Equal("http://127.0.0.1:" + MainWindow.Port, Form1.SrvAddr);
			Assert.StartsWith("StyleSheetPreview[", Window.Do(() => Window.Form.Text));
			var page = MainWindow.Get("/");
			Assert.Equal("200 OK", page.Status);
			Assert.Contains("Server: StyleSheetPreview 1.0.0.0", page.Head);
			Assert.Contains("<title>StyleSheetPreview</title>", page.Text);
		}

		[Fact]
		public void Dialog1OpensOnThePreviewSizeAndOkGivesThePreviewTheSizeEntered()
		{
			var form = Window.Form;
			var before = Window.Do(() => form.IE.Size);
			Dialog1 dialog = OpenDialog1();
			Assert.Equal(before.Width, Window.Do(() => (int)dialog.SetWidth.Value));
			Assert.Equal(before.Height, Window.Do(() => (int)dialog.SetHeight.Value));
			Window.Do(() =>
			{
				dialog.SetWidth.Value = 700;
				dialog.SetHeight.Value = 300;
				dialog.Cancel_Button.PerformClick();
			});
			Assert.Equal(before, Window.Do(() => form.IE.Size));

			// Reading Dialog1 again yields the same instance unless the closed one was disposed.
			dialog = OpenDialog1();
			Window.Do(() =>
			{
				dialog.SetWidth.Value = 700;
				dialog.SetHeight.Value = 300;
				dialog.OK_Button.PerformClick();
			});
			Assert.Equal(new System.Drawing.Size(700, 300), Window.Do(() => form.IE.Size));
		}

		// Clicks 任意指定 and waits until the dialog that it opens is shown.
		private Dialog1 OpenDialog1()
		{
			// BeginInvoke queues the click instead of running it through Do, so the test thread
			// stays free to poll while the UI thread runs the click handler.
			Window.Form.BeginInvoke((System.Action)(() => Window.Form.任意指定ToolStripMenuItem.PerformClick()));
			for (int i = 0; i < 100; i++)
			{
				Thread.Sleep(100);
				// Forms is per thread, so Dialog1 is read on the UI thread; read on this thread it
				// would be a separate instance that is never shown.
				var dialog = Window.Do(() => My.MyProject.Forms.Dialog1);
				if (Window.Do(() => dialog.Visible))
				{
					return dialog;
				}
			}
			Assert.Fail("Dialog1 was not shown");
			return null;
		}
	}
}
