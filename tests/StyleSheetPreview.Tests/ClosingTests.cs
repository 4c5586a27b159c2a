/*
 * Starts the program twice as its own process with seeded settings, fetches the page while it
 * runs, and after it exits checks which settings it wrote back. LastCSSTextSave, SaveWS and SaveWP
 * decide whether the CSS text, the window size and the window position are kept. The seeded "0,0"
 * shows which values were left untouched.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace StyleSheetPreview.Tests
{
	[Collection("MainWindow")]
	public class ClosingTests
	{
		private const string Port = "18089";

		/// <summary>
		/// Matches two positive integers without leading zeros, such as "800,600"; "0,0" fails, so
		/// a match shows that a new value was recorded.
		/// </summary>
		private static readonly Regex Recorded = new Regex("^[1-9][0-9]*,[1-9][0-9]*$");

		[Fact]
		public void ClosingKeepsTheTextAndTheWindowOnlyWithTheirBoxesOn()
		{
			var program = new ProgramProcess();
			string page = null;
			program.WriteSettings("ServPort", Port, "LastCSSTextSave", "True", "LastCSSText", "color:red;", "SaveWS", "True", "WindowSize", "0,0", "SaveWP", "False", "WindowPos", "0,0");
			program.Run(() => page = MainWindow.Get("/", int.Parse(Port)).Text);
			Assert.Contains("div{color:red;}", page);
			Assert.Equal("color:red;", program.ReadSetting("LastCSSText"));
			Assert.Matches(Recorded, program.ReadSetting("WindowSize"));
			Assert.Equal("0,0", program.ReadSetting("WindowPos"));

			// With the text box off, the placeholder is shown but not pushed, and the text is cleared.
			program.WriteSettings("ServPort", Port, "LastCSSTextSave", "False", "LastCSSText", "color:red;", "SaveWS", "False", "WindowSize", "0,0", "SaveWP", "True", "WindowPos", "0,0");
			program.Run(() => page = MainWindow.Get("/", int.Parse(Port)).Text);
			Assert.Contains("div{}", page);
			Assert.Equal("", program.ReadSetting("LastCSSText"));
			Assert.Equal("0,0", program.ReadSetting("WindowSize"));
			Assert.Matches(Recorded, program.ReadSetting("WindowPos"));
		}
	}
}
