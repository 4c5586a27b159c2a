using System;
using System.Configuration;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share the settings, HTTPSv's fields and the one main window: they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StyleSheetPreview.Tests
{
	[CollectionDefinition("MainWindow")]
	public class MainWindowCollection : ICollectionFixture<MainWindow>
	{
	}

	// The main window, made by My.MyProject.Forms and shown once, as the program does, on a UI thread
	// of its own; its server listens on Port.
	public sealed class MainWindow
	{
		public const int Port = 18087;

		public Form1 Form;

		public MainWindow()
		{
			ResetSettings();
			var shown = new ManualResetEvent(false);
			var ui = new Thread(() =>
			{
				Form = My.MyProject.Forms.Form1;
				Form.Shown += (sender, e) => shown.Set();
				Form.Show();
				Application.Run();
			});
			ui.SetApartmentState(ApartmentState.STA);
			ui.IsBackground = true;
			ui.Start();
			Assert.True(shown.WaitOne(30000), "the main window was not shown");
			WaitForServer(Port);
		}

		// Each test starts from the default settings, saved, and shown in the form.
		public void Reset()
		{
			ResetSettings();
			Do(() => Form.SetLoad());
			HTTPSv.ArtData = null;
		}

		private static void ResetSettings()
		{
			var settings = My.MySettingsProperty.Settings;
			foreach (SettingsProperty property in settings.Properties)
			{
				settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
			}
			settings.ServPort = Port;
			settings.Save();
		}

		public void Do(Action action)
		{
			Form.Invoke(action);
		}

		public T Do<T>(Func<T> func)
		{
			return (T)Form.Invoke(func);
		}

		// Raises an event of a control the way Windows Forms does, through its protected On... method.
		public void Raise(Control control, string name, EventArgs e)
		{
			Do(() => typeof(Control).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e }));
		}

		// A key stroke in the editor: KeyDown, then KeyUp.
		public void Press(Keys key)
		{
			Raise(Form.TextBox1, "KeyDown", new KeyEventArgs(key));
			Raise(Form.TextBox1, "KeyUp", new KeyEventArgs(key));
		}

		public static void WaitForServer(int port)
		{
			for (int i = 0; i < 100; i++)
			{
				try
				{
					using (var client = new TcpClient("127.0.0.1", port))
					{
						return;
					}
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
			Assert.Fail("no server on port " + port);
		}

		// One HTTP GET over loopback, sent as written, from the given local address.
		public static Response Get(string path, int port = Port, string from = "127.0.0.1")
		{
			using (var client = new TcpClient(new IPEndPoint(IPAddress.Parse(from), 0)))
			{
				client.ReceiveTimeout = 10000;
				client.Connect("127.0.0.1", port);
				var stream = client.GetStream();
				byte[] request = Encoding.ASCII.GetBytes("GET " + path + " HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n");
				stream.Write(request, 0, request.Length);
				var received = new System.IO.MemoryStream();
				stream.CopyTo(received);
				return new Response(received.ToArray());
			}
		}
	}

	public sealed class Response
	{
		public readonly string Status;
		public readonly string Head;
		public readonly byte[] Body;

		public Response(byte[] all)
		{
			int end = 0;
			while (end + 1 < all.Length && !(all[end] == '\n' && all[end + 1] == '\n'))
			{
				end++;
			}
			Head = Encoding.UTF8.GetString(all, 0, end);
			Status = Head.Split('\n')[0].Substring("HTTP/1.1 ".Length);
			Body = new byte[Math.Max(0, all.Length - end - 2)];
			Array.Copy(all, Math.Min(all.Length, end + 2), Body, 0, Body.Length);
		}

		public string Text
		{
			get { return Encoding.UTF8.GetString(Body); }
		}
	}
}
