/*
 * Drives the shared Form1 of the MainWindow collection. Controls are read and written through
 * Window.Do, which hands back the lambda's value; keys go through Press, events through Raise, and
 * the served page is fetched with MainWindow.Get. The tests cover when the editor's text reaches
 * HTTPSv.ArtData and the page, as well as the placeholder, the HTML template, the settings tab
 * with its port move and registry entry, a size preset, the external browser slots and the GPU
 * box.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace StyleSheetPreview.Tests
{
	[Collection("MainWindow")]
	public class MainWindowTests
	{
		private readonly MainWindow Window;

		public MainWindowTests(MainWindow window)
		{
			Window = window;
			// xUnit builds a new instance for each test, so this Reset runs before every test
			// against the one shared window.
			Window.Reset();
		}

		private void Type(string text)
		{
			// Setting Text directly sends no key events, so nothing is pushed until a later Press.
			Window.Do(() => Window.Form.TextBox1.Text = text);
		}

		[Fact]
		public void EditorKeysPushTheTextToTheServer()
		{
			foreach (var key in new[] { Keys.Space, Keys.OemSemicolon, Keys.Oemplus })
			{
				// The key's name becomes the text, so Keys.Space gives "color:Space;" and the page
				// must contain "div{color:Space;}".
				Type("color:" + key + ";");
				Window.Press(key);
				Assert.Contains("div{color:" + key + ";}", MainWindow.Get("/").Text);
			}

			// An arrow key pushes only when the text changed since the previous key.
			Type("color:blue;");
			Window.Press(Keys.Left);
			Assert.Equal("color:blue;", HTTPSv.ArtData);
			// Clearing ArtData lets the next assert show whether Right pushed again; the text has
			// not changed since Left, so it must not push.
			HTTPSv.ArtData = null;
			Window.Press(Keys.Right);
			Assert.Null(HTTPSv.ArtData);

			// Enter pushes only when there was text.
			Type("");
			Window.Press(Keys.Return);
			Assert.Null(HTTPSv.ArtData);
			Type("color:green;");
			Window.Press(Keys.Return);
			Assert.Equal("color:green;", HTTPSv.ArtData);
		}

		[Fact]
		public void PlaceholderShowsInGrayWhenTheEditorIsLeftEmptyAndIsNeverPushed()
		{
			var box = Window.Form.TextBox1;
			string placeholder = My.MySettingsProperty.Settings.NoCSSText;
			Assert.Equal("ここに確認したいスタイルシートを記述します。", placeholder);
			Type("");
			// Leave on an empty box shows the placeholder in DarkGray, yet the page must not
			// contain it; Enter then clears it and restores InfoText.
			Window.Raise(box, "Leave", EventArgs.Empty);
			Assert.Equal(placeholder, Window.Do(() => box.Text));
			Assert.Equal(System.Drawing.Color.DarkGray, Window.Do(() => box.ForeColor));
			Assert.DoesNotContain(placeholder, MainWindow.Get("/").Text);

			Window.Raise(box, "Enter", EventArgs.Empty);
			Assert.Equal("", Window.Do(() => box.Text));
			Assert.Equal(System.Drawing.SystemColors.InfoText, Window.Do(() => box.ForeColor));
		}

		[Fact]
		public void LeavingTheHtmlCodeTabMakesTheNextPageUseTheEditedTemplate()
		{
			HTTPSv.ArtData = "color:red;";
			// @CSSText@ takes ArtData, @Char@ becomes UTF-8 because the text names no charset, and
			// @CSS@ becomes main.css.
			Window.Do(() => Window.Form.HTMLCode.Text = "<p>@CSSText@|@Char@|@CSS@</p>");
			Window.Raise(Window.Form.TabPage2, "Leave", EventArgs.Empty);
			Assert.Equal("<p>color:red;|UTF-8|main.css</p>", MainWindow.Get("/").Text);
		}

		[Fact]
		public void SaveAndApplySavesReadsBackAndMovesTheServerToTheNewPort()
		{
			var form = Window.Form;
			const int newPort = MainWindow.Port + 1;
			try
			{
				Window.Do(() =>
				{
					form.TabControl1.SelectedTab = form.TabPage3;
					form.SetPortNum.Text = newPort.ToString();
					form.SetCSSPath.Text = "site.css";
					form.SetAccIP.SelectedIndex = 1;
					form.SetAAIP.Text = "127.0.0.";
					form.Button5.PerformClick();
				});
				var settings = My.MySettingsProperty.Settings;
				// Reload re-reads the stored settings, so the asserts check what Button5 saved
				// rather than the values held in memory.
				settings.Reload();
				Assert.Equal(newPort, settings.ServPort);
				Assert.Equal("site.css", settings.CSSAddr);
				Assert.Equal(1, settings.ChkIP);
				Assert.Equal("127.0.0.", settings.AccIP);
				Assert.Equal(newPort.ToString(), Window.Do(() => form.SetPortNum.Text));
				Assert.Equal("http://127.0.0.1:" + newPort, Form1.SrvAddr);
				MainWindow.WaitForServer(newPort);
				Assert.Contains("href=\"site.css\"", MainWindow.Get("/", newPort).Text);

				using (var key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION"))
				{
					decimal version = Window.Do(() => form.IEV.Value);
					// The registry value under the executable's name is IEV times 1000, for
					// example 11 giving 11000, and SetLoad must read the same version back.
					Assert.Equal((int)(version * 1000), key.GetValue(Path.GetFileName(Application.ExecutablePath)));
					Window.Do(() => form.SetLoad());
					Assert.Equal(version, Window.Do(() => form.IEV.Value));
				}
			}
			finally
			{
				// Restoring the port here, even after a failure, lets later tests find the server
				// on MainWindow.Port again.
				Window.Do(() =>
				{
					form.SetPortNum.Text = MainWindow.Port.ToString();
					form.Button5.PerformClick();
					form.TabControl1.SelectedTab = form.TabPage1;
				});
				MainWindow.WaitForServer(MainWindow.Port);
			}
		}

		[Fact]
		public void WidthPresetSetsThePreviewsWidthAndKeepsItsHeight()
		{
			var form = Window.Form;
			int height = Window.Do(() => form.IE.Size.Height);
			Window.Do(() => form.ToolStripMenuItem4.PerformClick());
			Assert.Equal(new System.Drawing.Size(960, height), Window.Do(() => form.IE.Size));
		}

		[Fact]
		public void ExternalBrowserWithAnExistingPathIsEnabledAndStartedWithTheServerAddress()
		{
			var form = Window.Form;
			string dir = Path.Combine(Path.GetTempPath(), "ssp-" + Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			string browser = Path.Combine(dir, "browser");
			string opened = Path.Combine(dir, "opened");
			// The script writes its first argument to opened, so the test can read the address the
			// browser was started with.
			File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > \"" + opened + "\"\n");
			Process.Start("chmod", "+x \"" + browser + "\"").WaitForExit();
			Window.Do(() =>
			{
				form.TabControl1.SelectedTab = form.TabPage3;
				form.SetExBr2.Text = browser;
				form.Button5.PerformClick();
				form.TabControl1.SelectedTab = form.TabPage1;
			});
			Assert.False(Window.Do(() => form.ExBr1.Enabled));
			Assert.True(Window.Do(() => form.ExBr2.Enabled));
			Assert.False(Window.Do(() => form.ExBr3.Enabled));

			Window.Do(() => form.ExBr2.PerformClick());
			// The browser runs as its own process, so the file is polled for up to 100 × 100 ms.
			for (int i = 0; i < 100 && !File.Exists(opened); i++)
			{
				Thread.Sleep(100);
			}
			Assert.Equal(Form1.SrvAddr, File.ReadAllText(opened).Trim());
		}

		[Fact]
		public void GpuBoxIsEnabledOnlyAboveVersion8()
		{
			var form = Window.Form;
			Window.Do(() =>
			{
				// Maximum is raised before Value, because a Value above Maximum would throw.
				form.IEV.Maximum = 11;
				form.IEV.Value = 9;
			});
			Assert.True(Window.Do(() => form.EnGPUAcc.Enabled));
			Window.Do(() => form.IEV.Value = 8);
			Assert.False(Window.Do(() => form.EnGPUAcc.Enabled));
		}
	}
}
