using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MeWiG;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MeWiG.Tests
{
	/// <summary>
	/// Drives the real main window as a user would, and makes the tiny media the tests use.
	/// </summary>
	public static class Gui
	{
		public static readonly string Work;
		public static readonly string Stubs;

		static Gui()
		{
			Work = Path.Combine(Path.GetTempPath(), "mewig-tests-" + Process.GetCurrentProcess().Id);
			Directory.CreateDirectory(Work);
			AppDomain.CurrentDomain.ProcessExit += delegate { Directory.Delete(Work, true); };
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			while (!Directory.Exists(Path.Combine(dir, "stubs")))
				dir = Path.GetDirectoryName(dir);
			Stubs = Path.Combine(dir, "stubs");
			// no machine is shut down, and the user's settings stay untouched
			Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
			Environment.SetEnvironmentVariable("SHUTDOWN_LOG", Path.Combine(Work, "shutdown.log"));
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Work, "config"));
			// a control touched from another thread than its own fails, as under a debugger
			Control.CheckForIllegalCrossThreadCalls = true;
			// MEncoder writes its two-pass log into the current folder
			Environment.CurrentDirectory = Work;
		}

		/// <summary>The stand-in disc of stubs/, made once.</summary>
		public static string Disc()
		{
			string path = Path.Combine(Work, "disc");
			if (!Directory.Exists(path))
				Run("sh", "\"" + Path.Combine(Stubs, "make-dvd.sh") + "\" \"" + path + "\"");
			return path;
		}

		/// <summary>Sets the three values of File > Settings through its dialog.</summary>
		public static void Settings(Form1 form, string mplayer, string mencoder, string dvd)
		{
			Modal(() => form.Menu.MenuItems[0].MenuItems[0].PerformClick(), dialog =>
			{
				Find<TextBox>(dialog, "mplayerPathBox").Text = mplayer;
				Find<TextBox>(dialog, "mencoderPathBox").Text = mencoder;
				Find<TextBox>(dialog, "dvdDriveBox").Text = dvd;
				Find<Button>(dialog, "OKButton").PerformClick();
			});
		}

		public static Form1 Open()
		{
			Form1 form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		/// <summary>Brings the tabs that hold a control to the front, as a user would before using it.</summary>
		public static T Show<T>(Form form, string name) where T : Control
		{
			T control = Find<T>(form, name);
			for (Control c = control; c != null; c = c.Parent)
				if (c is TabPage page)
					((TabControl)page.Parent).SelectedTab = page;
			Application.DoEvents();
			return control;
		}

		/// <summary>Clicks a button, or the link of a link label, on its tab.</summary>
		public static void Click(Form form, string name)
		{
			Control control = Show<Control>(form, name);
			if (control is Button button)
				button.PerformClick();
			else
				typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
					.Invoke(control, new object[] { new LinkLabelLinkClickedEventArgs(((LinkLabel)control).Links[0]) });
		}

		public static void Pump(Func<bool> done, int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!done())
			{
				Assert.True(DateTime.Now < end, "timed out");
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		/// <summary>Runs trigger, which opens a dialog, and inside on that dialog while it is shown.</summary>
		public static void Modal(Action trigger, Action<Form> inside)
		{
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (!(open is Form1) && open.Visible)
					{
						timer.Stop();
						inside(open);
						return;
					}
				}
			};
			timer.Start();
			trigger();
			timer.Stop();
		}

		/// <summary>Clicks Encode (or another job button) and waits for the job to end.</summary>
		public static string RunJob(Form1 form, string button)
		{
			Label status = Find<Label>(form, "encodeStatusLabel");
			Click(form, button);
			Pump(() => status.Text.StartsWith("Job finished") || status.Text.StartsWith("Job failed") || !status.Text.StartsWith("Job") && !status.Text.StartsWith("Step"), 300);
			return status.Text;
		}

		/// <summary>Clicks Export Script and gives back the lines of the script.</summary>
		public static string[] Script(Form1 form)
		{
			Label where = Find<Label>(form, "ScriptOutputLabel");
			Click(form, "button5");
			Assert.StartsWith("Script written to ", where.Text);
			return File.ReadAllLines(where.Text.Substring("Script written to ".Length));
		}

		/// <summary>A window with a clip as its single source and a target of that name in the work folder.</summary>
		public static Form1 OpenWithClip(string target)
		{
			Form1 form = Open();
			Find<TextBox>(form, "sourcePath").Text = Clip("clip.mkv");
			Find<TextBox>(form, "targetPath").Text = Path.Combine(Work, target);
			return form;
		}

		/// <summary>Encodes, and gives back what MPlayer says of the target in the work folder.</summary>
		public static string Encoded(Form1 form, string target)
		{
			Assert.Equal("Job finished", RunJob(form, "button3"));
			return Identify(Path.Combine(Work, target));
		}

		public static string Run(string exe, string args)
		{
			var info = new ProcessStartInfo(exe, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
			using (Process proc = Process.Start(info))
			{
				proc.StandardError.ReadToEndAsync();
				string output = proc.StandardOutput.ReadToEnd();
				proc.WaitForExit();
				return output;
			}
		}

		public static string Identify(string path)
		{
			return Run("mplayer", "-identify -frames 0 -vo null -ao null \"" + path + "\"");
		}

		/// <summary>A clip of two seconds whose 160x128 picture stands in black borders, at 16,16 of 192x160.</summary>
		public static string BorderClip()
		{
			string path = Path.Combine(Work, "borders.mkv");
			if (!File.Exists(path))
				Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=160x128:rate=25:duration=2 -vf pad=192:160:16:16 -c:v mpeg4 -q:v 2 \"" + path + "\"");
			return path;
		}

		/// <summary>A clip of two seconds, 160x120, with two audio streams: 0 is mono, 1 stereo.</summary>
		public static string Clip(string name)
		{
			string path = Path.Combine(Work, name);
			if (!File.Exists(path))
				Run("ffmpeg", "-v error -y -f lavfi -i testsrc=size=160x120:rate=25:duration=2 -f lavfi -i sine=frequency=440:sample_rate=22050:duration=2 "
					+ "-f lavfi -i sine=frequency=880:sample_rate=44100:duration=2 -map 0 -map 1 -map 2 -ac:a:0 1 -ac:a:1 2 -c:v mpeg4 -c:a mp2 \"" + path + "\"");
			return path;
		}
	}
}
