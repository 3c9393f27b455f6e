/*
 * Runs whole jobs through the main window with the Gui helpers and checks what they leave behind.
 * It covers a default two-pass encode inspected with mplayer -identify, the exact commands Export
 * Script writes for both passes, the messages that stop a job when the source or target is empty,
 * and a single call of the shutdown command after a job.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static MeWiG.Tests.Gui;

namespace MeWiG.Tests
{
	public class EncodeTests
	{
		[Fact]
		public void EncodeWithTheDefaultsMakesAnAviWithVideoAndAudio()
		{
			using (Form1 form = OpenWithClip("default.avi"))
			{
				// RunJob returns only once the status has left the Job and Step texts, so both
				// progress bars are read after the job has ended.
				Assert.Equal("Job finished", RunJob(form, "button3"));
				Assert.Equal(100, Find<ProgressBar>(form, "progressBar1").Value);
				Assert.Equal(100, Find<ProgressBar>(form, "totalProgressBar").Value);
			}
			string info = Identify(Path.Combine(Work, "default.avi"));
			Assert.Contains("ID_VIDEO_FORMAT=FMP4", info);
			Assert.Contains("ID_AUDIO_FORMAT=85", info);
		}

		[Fact]
		public void ExportScriptWritesTheCommandsOfBothPasses()
		{
			using (Form1 form = OpenWithClip("script.avi"))
			{
				string[] lines = Script(form);
				Assert.Equal(2, lines.Length);
				// The default options are audio stream 0 as mp3lame at 112 kbit/s and lavc mpeg4
				// at 1600 kbit/s; the two lines differ only in their pass suffix.
				string common = "\"mencoder\" \"" + Clip("clip.mkv") + "\" -o \"" + Path.Combine(Work, "script.avi") + "\" -of avi -aid 0 -oac mp3lame -lameopts cbr:br=112 "
					+ "-ovc lavc -lavcopts vcodec=mpeg4:vbitrate=1600:vmax_b_frames=1:mbd=2:v4mv:autoaspect:dia=2:trell:o=mpv_flags=+mv0";
				Assert.Equal(common + ":vpass=1:turbo=1", lines[0]);
				Assert.Equal(common + ":vpass=2", lines[1]);
			}
		}

		[Fact]
		public void EmptySourceOrTargetRunsNothing()
		{
			using (Form1 form = OpenWithClip("never.avi"))
			{
				Find<TextBox>(form, "targetPath").Text = "";
				Assert.Equal("Choose a target file.", RunJob(form, "button3"));
				Find<TextBox>(form, "sourcePath").Text = "";
				Find<TextBox>(form, "targetPath").Text = Path.Combine(Work, "never.avi");
				Assert.Equal("Choose a source file.", RunJob(form, "button3"));
			}
			Assert.False(File.Exists(Path.Combine(Work, "never.avi")));
		}

		[Fact]
		public void ShutdownAfterTheJobCallsTheShutdownCommandOnce()
		{
			string log = Path.Combine(Work, "shutdown.log");
			File.Delete(log);
			using (Form1 form = OpenWithClip("shutdown.avi"))
			{
				Find<CheckBox>(form, "DoShutdownThisJobBox").Checked = true;
				Find<ComboBox>(form, "MEncoderThisJobPriority").Text = "LOW";
				Assert.Equal("Job finished", RunJob(form, "button3"));
				// The log can appear after the status already says finished, so the test waits up
				// to ten seconds for it before the window is disposed.
				Pump(() => File.Exists(log), 10);
			}
			Assert.Single(File.ReadAllLines(log));
		}
	}
}
