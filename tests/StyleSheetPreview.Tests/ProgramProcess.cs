using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

namespace StyleSheetPreview.Tests
{
	// The program started as its own process with its own settings folder, and its main window
	// closed through the window system, as a user closes it.
	public sealed class ProgramProcess
	{
		public readonly string Home = Path.Combine(Path.GetTempPath(), "ssp-" + Path.GetRandomFileName());

		private static readonly string Program = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StyleSheetPreview.exe");

		// Where Mono's settings provider keeps the program's user.config: a folder named after the
		// SHA-1 of the program's location.
		public string SettingsFile
		{
			get
			{
				byte[] hash = System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.UTF8.GetBytes("file://" + Program));
				string folder = "StyleSheetPreview.exe_Url_" + BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
				return Path.Combine(Home, "StyleSheetPreview", folder, "user.config");
			}
		}

		// Writes the program's settings file with these settings, the others left at their defaults.
		public void WriteSettings(params string[] namesAndValues)
		{
			var text = new System.Text.StringBuilder("<configuration><userSettings><StyleSheetPreview.My.MySettings>");
			for (int i = 0; i < namesAndValues.Length; i += 2)
			{
				text.Append("<setting name=\"" + namesAndValues[i] + "\" serializeAs=\"String\"><value>" + System.Security.SecurityElement.Escape(namesAndValues[i + 1]) + "</value></setting>");
			}
			text.Append("</StyleSheetPreview.My.MySettings></userSettings></configuration>");
			Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
			File.WriteAllText(SettingsFile, text.ToString());
		}

		public string ReadSetting(string name)
		{
			var config = new System.Xml.XmlDocument();
			config.Load(SettingsFile);
			return config.SelectSingleNode("//setting[@name='" + name + "']/value").InnerText.Trim();
		}

		// Starts the program, runs the action while its window is open, then closes the window.
		public void Run(Action action)
		{
			var before = MainWindows();
			var start = new ProcessStartInfo("mono", "\"" + Program + "\"");
			start.UseShellExecute = false;
			start.EnvironmentVariables["HOME"] = Home;
			start.EnvironmentVariables["XDG_DATA_HOME"] = Home;
			using (var program = Process.Start(start))
			{
				IntPtr window = IntPtr.Zero;
				for (int i = 0; i < 300 && window == IntPtr.Zero; i++)
				{
					Thread.Sleep(100);
					window = MainWindows().Find(w => !before.Contains(w));
				}
				Assert.NotEqual(IntPtr.Zero, window);
				Thread.Sleep(1000);
				action();
				Close(window);
				Assert.True(program.WaitForExit(30000), "the program did not end");
			}
		}

		[DllImport("libX11.so.6")]
		private static extern IntPtr XOpenDisplay(IntPtr name);
		[DllImport("libX11.so.6")]
		private static extern int XCloseDisplay(IntPtr display);
		[DllImport("libX11.so.6")]
		private static extern IntPtr XDefaultRootWindow(IntPtr display);
		[DllImport("libX11.so.6")]
		private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
		[DllImport("libX11.so.6")]
		private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
		[DllImport("libX11.so.6")]
		private static extern int XFree(IntPtr data);
		[DllImport("libX11.so.6")]
		private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
		[DllImport("libX11.so.6")]
		private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref ClientMessage message);
		[DllImport("libX11.so.6")]
		private static extern int XFlush(IntPtr display);

		// XClientMessageEvent, padded to the size of XEvent.
		[StructLayout(LayoutKind.Sequential, Size = 192)]
		private struct ClientMessage
		{
			public int Type;
			public IntPtr Serial;
			public int SendEvent;
			public IntPtr Display;
			public IntPtr Window;
			public IntPtr MessageType;
			public int Format;
			public IntPtr Protocol;
		}

		// The top-level windows whose title the main form sets: "StyleSheetPreview[width x height]".
		private static List<IntPtr> MainWindows()
		{
			var found = new List<IntPtr>();
			IntPtr display = XOpenDisplay(IntPtr.Zero);
			IntPtr root, parent, children;
			int count;
			XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
			for (int i = 0; i < count; i++)
			{
				IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size);
				IntPtr name;
				if (XFetchName(display, window, out name) != 0 && name != IntPtr.Zero)
				{
					if (Marshal.PtrToStringAnsi(name).StartsWith("StyleSheetPreview["))
					{
						found.Add(window);
					}
					XFree(name);
				}
			}
			XFree(children);
			XCloseDisplay(display);
			return found;
		}

		// Sends WM_DELETE_WINDOW, which the window's close box sends.
		private static void Close(IntPtr window)
		{
			IntPtr display = XOpenDisplay(IntPtr.Zero);
			var message = new ClientMessage();
			message.Type = 33;
			message.Window = window;
			message.MessageType = XInternAtom(display, "WM_PROTOCOLS", false);
			message.Format = 32;
			message.Protocol = XInternAtom(display, "WM_DELETE_WINDOW", false);
			XSendEvent(display, window, false, IntPtr.Zero, ref message);
			XFlush(display);
			XCloseDisplay(display);
		}
	}
}
