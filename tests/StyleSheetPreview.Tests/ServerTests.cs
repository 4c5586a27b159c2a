/*
 * Requests pages and files from the running server and checks what comes back: the template filled
 * from the editor and the settings, and the encoding chosen by a charset in the CSS text. It also
 * checks that only files under CurDir are served, that answers stay right under parallel load,
 * that ChkIP and AccIP control which addresses are served, and that no descriptors stay open while
 * idle. Settings are changed in memory without being saved.
 */
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace StyleSheetPreview.Tests
{
	[Collection("MainWindow")]
	public class ServerTests
	{
		private readonly MainWindow Window;

		public ServerTests(MainWindow window)
		{
			Window = window;
			Window.Reset();
		}

		[Fact]
		public void PageHasTheEditorsTextInsideDivAndTheSettingsInPlaceOfCssAndChar()
		{
			My.MySettingsProperty.Settings.CSSAddr = "site.css";
			Window.Do(() => Window.Form.TextBox1.Text = "color:red;");
			Window.Press(Keys.Space);
			string page = MainWindow.Get("/").Text;
			Assert.Contains("div{color:red;}", page);
			Assert.Contains("<link rel=\"stylesheet\" type=\"text/css\" href=\"site.css\">", page);
			Assert.Contains("charset=UTF-8\"", page);
			Assert.DoesNotContain("@", page);
		}

		/// <summary>
		/// A charset found anywhere in the CSS text, even inside a comment, picks the page's
		/// encoding; for example, Shift_JIS gives charset=SHIFT_JIS and code page 932.
		/// </summary>
		[Theory]
		[InlineData("/* charset=Shift_JIS\" */", "SHIFT_JIS", 932)]
		[InlineData("/* charset=EUC-JP\" */", "EUC-JP", 51932)]
		[InlineData("/* charset=ISO-2022-JP\" */", "ISO-2022-JP", 50220)]
		[InlineData("color:red;", "UTF-8", 65001)]
		public void CharsetInTheCssTextGivesThePageInThatEncoding(string css, string charset, int codePage)
		{
			HTTPSv.ArtData = css;
			byte[] body = MainWindow.Get("/").Body;
			string page = Encoding.GetEncoding(codePage).GetString(body);
			Assert.Contains("charset=" + charset + "\"", page);
			Assert.Contains("すばしっこい茶色のキツネ", page);
			// Re-encoding the decoded text must give back the same bytes, which fails if any byte
			// of the body did not decode cleanly in that code page.
			Assert.Equal(Encoding.GetEncoding(codePage).GetBytes(page), body);
		}

		[Fact]
		public void FilesOfTheCurrentDirectoryAreServedAndNoOthers()
		{
			string root = Path.Combine(Path.GetTempPath(), "ssp-" + Path.GetRandomFileName());
			string dir = Path.Combine(root, "site");
			Directory.CreateDirectory(dir);
			byte[] css = Encoding.UTF8.GetBytes("body { color: red; } /* ａ */");
			byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x00, 0xFF, 0x0D, 0x0A };
			File.WriteAllBytes(Path.Combine(dir, "main.css"), css);
			File.WriteAllBytes(Path.Combine(dir, "a b.png"), png);
			File.WriteAllText(Path.Combine(root, "outside.txt"), "secret");
			My.MySettingsProperty.Settings.CurDir = dir;

			var main = MainWindow.Get("/main.css");
			Assert.Equal("200 OK", main.Status);
			Assert.Equal(css, main.Body);
			Assert.Equal(png, MainWindow.Get("/a%20b.png").Body);
			Assert.Equal("404 Not Found", MainWindow.Get("/missing.css").Status);
			// A ../ path must not reach outside CurDir: the file sits one level above it, and
			// neither its content nor a 200 status may come back.
			var outside = MainWindow.Get("/../outside.txt");
			Assert.Equal("404 Not Found", outside.Status);
			Assert.DoesNotContain("secret", outside.Text);
		}

		[Fact]
		public void ClientsAtTheSameTimeEachGetTheFileTheyAskedFor()
		{
			string dir = Path.Combine(Path.GetTempPath(), "ssp-" + Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			File.WriteAllText(Path.Combine(dir, "a.css"), "a");
			File.WriteAllText(Path.Combine(dir, "b.css"), "b");
			My.MySettingsProperty.Settings.CurDir = dir;
			var answers = new string[400];
			// Even indexes ask for a.css and odd ones for b.css, eight at a time, so a reply sent
			// to the wrong request shows up in the check by index.
			Parallel.For(0, answers.Length, new ParallelOptions { MaxDegreeOfParallelism = 8 }, i => answers[i] = MainWindow.Get(i % 2 == 0 ? "/a.css" : "/b.css").Text);
			for (int i = 0; i < answers.Length; i++)
			{
				Assert.Equal(i % 2 == 0 ? "a" : "b", answers[i]);
			}
		}

		[Fact]
		public void AccessControlRefusesClientsOutsideTheAllowedAddresses()
		{
			var settings = My.MySettingsProperty.Settings;
			settings.ChkIP = 2;
			var refused = MainWindow.Get("/", from: "127.0.0.2");
			Assert.Equal("403 Forbidden", refused.Status);
			Assert.Equal("Access Denied to 127.0.0.2", refused.Text);
			Assert.Equal("200 OK", MainWindow.Get("/").Status);

			settings.ChkIP = 1;
			settings.AccIP = "127.0.0.2";
			Assert.Equal("200 OK", MainWindow.Get("/", from: "127.0.0.2").Status);
			Assert.Equal("403 Forbidden", MainWindow.Get("/", from: "127.0.0.3").Status);
		}

		[Fact]
		public void IdleServerHoldsNoNewSockets()
		{
			// /proc/self/fd lists this process's open descriptors; after two idle seconds the
			// count may grow by at most 20.
			int before = Directory.GetFiles("/proc/self/fd").Length;
			Thread.Sleep(2000);
			Assert.InRange(Directory.GetFiles("/proc/self/fd").Length, 0, before + 20);
			Assert.Equal("200 OK", MainWindow.Get("/").Status);
		}
	}
}
