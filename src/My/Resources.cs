/*
 * Reads the images and the icon embedded as StyleSheetPreview.Resources.<name>, and builds a new
 * Bitmap or Icon on every read, which the caller then owns.
 */
namespace StyleSheetPreview.My.Resources
{

	// The images are files under Resources/, embedded in the assembly by the project file.
	[global::Microsoft.VisualBasic.HideModuleName()]
	internal static class Resources
	{

		internal static global::System.Drawing.Bitmap res
		{
			get
			{
				return new global::System.Drawing.Bitmap(GetStream("res.png"));
			}
		}

		internal static global::System.Drawing.Bitmap @ref
		{
			get
			{
				return new global::System.Drawing.Bitmap(GetStream("ref.png"));
			}
		}

		internal static global::System.Drawing.Bitmap Logo
		{
			get
			{
				return new global::System.Drawing.Bitmap(GetStream("Logo.png"));
			}
		}

		internal static global::System.Drawing.Icon MainIcon
		{
			get
			{
				return new global::System.Drawing.Icon(GetStream("MainIcon.ico"));
			}
		}

		private static global::System.IO.Stream GetStream(string Name)
		{
			// A name with no embedded resource gives a null stream, and the Bitmap or Icon
			// constructor then throws.
			return typeof(Resources).Assembly.GetManifestResourceStream("StyleSheetPreview.Resources." + Name);
		}
	}
}
