/*
 * Checks the source types other than a single file. A folder's files are each encoded, or have
 * their sound extracted, into a target folder under a suffix; a DVD title is cut to a chapter
 * range; and an angle set in the extra DVD settings reaches the local-files command. The folder
 * tests copy Gui.Clip twice so that there are two inputs.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static MeWiG.Tests.Gui;

namespace MeWiG.Tests
{
	public class SourcesTests
	{
		/// <summary>
		/// Creates a folder of that name in the work folder, or reuses it if it already exists, and
		/// returns its path.
		/// </summary>
		static string Folder(string name)
		{
			string path = Path.Combine(Work, name);
			Directory.CreateDirectory(path);
			return path;
		}

		[Fact]
		public void DirectoryJobEncodesEveryFileWithTheSuffix()
		{
			string source = Folder("dir-in"), target = Folder("dir-out");
			File.Copy(Clip("clip.mkv"), Path.Combine(source, "a.mkv"), true);
			File.Copy(Clip("clip.mkv"), Path.Combine(source, "b.mkv"), true);
			using (Form1 form = Open())
			{
				Find<RadioButton>(form, "dirSourceButton").Checked = true;
				Find<TextBox>(form, "mfSourceBox").Text = source;
				// Choosing the folder alone is enough to list the clip's two streams.
				Assert.Equal(2, Find<CheckedListBox>(form, "soundSelectAudioListBox").Items.Count);
				// No target folder has been set yet, so the job stops at this message.
				Assert.Equal("Choose a target folder.", RunJob(form, "button3"));
				Find<TextBox>(form, "mfTargetBox").Text = target;
				Find<TextBox>(form, "mfSuffixBox").Text = "_enc.avi";
				// Two files times two passes give four script lines.
				Assert.Equal(4, Script(form).Length);
				Assert.Equal("Job finished", RunJob(form, "button3"));
				Assert.Equal(100, Find<ProgressBar>(form, "totalProgressBar").Value);
			}
			foreach (string name in new[] { "a_enc.avi", "b_enc.avi" })
				Assert.Contains("ID_VIDEO_FORMAT=FMP4", Identify(Path.Combine(target, name)));
		}

		[Fact]
		public void DirectoryJobExtractsEveryFilesSoundWithTheSoundSuffix()
		{
			string source = Folder("dir-sound-in"), target = Folder("dir-sound-out");
			File.Copy(Clip("clip.mkv"), Path.Combine(source, "a.mkv"), true);
			File.Copy(Clip("clip.mkv"), Path.Combine(source, "b.mkv"), true);
			using (Form1 form = Open())
			{
				Find<RadioButton>(form, "dirSourceButton").Checked = true;
				Find<TextBox>(form, "mfSourceBox").Text = source;
				Find<TextBox>(form, "mfTargetBox").Text = target;
				Show<RadioButton>(form, "soundPcmButton").Checked = true;
				Assert.True(Find<GroupBox>(form, "soundDirExtract").Visible);
				Find<TextBox>(form, "soundDirExtractTarget").Text = ".wav";
				Assert.Equal("Job finished", RunJob(form, "button3"));
			}
			// Each output is named after its source with the suffix in place of .mkv, so a.mkv
			// gives a.wav.
			foreach (string name in new[] { "a.wav", "b.wav" })
				Assert.Contains("ID_AUDIO_FORMAT=1\n", Identify(Path.Combine(target, name)));
		}

		[Fact]
		public void DvdTitleWithAChapterRangeGivesThatPart()
		{
			string target = Path.Combine(Work, "chapter.avi");
			using (Form1 form = Open())
			{
				Settings(form, "mplayer", "mencoder", Disc());
				Find<RadioButton>(form, "dvdSourceButton").Checked = true;
				// The title's two audio streams are listed as soon as the DVD source is chosen.
				Assert.Equal(2, Find<CheckedListBox>(form, "soundSelectAudioListBox").Items.Count);
				Find<CheckBox>(form, "DvdChaptersCheckBox").Checked = true;
				Assert.True(Find<TextBox>(form, "DvdChaptersTextBox").Enabled);
				Find<TextBox>(form, "DvdChaptersTextBox").Text = "2-2";
				Find<TextBox>(form, "dvdTargetBox").Text = target;
				// The range reaches mencoder as -chapter 2-2, placed right after the title.
				Assert.Contains("\"mencoder\" -dvd-device \"" + Disc() + "\" dvd://1 -chapter 2-2 -o ", Script(form)[0]);
				Assert.Equal("Job finished", RunJob(form, "button3"));
			}
			// mplayer writes the length with a dot, so it is parsed in the invariant culture; the
			// bounds leave room around two seconds.
			double length = double.Parse(System.Text.RegularExpressions.Regex.Match(Identify(target), @"ID_LENGTH=([\d.]+)").Groups[1].Value,
				System.Globalization.CultureInfo.InvariantCulture);
			Assert.InRange(length, 1.5, 2.6);
		}

		[Fact]
		public void AngleFromMoreDvdSettingsReachesTheLocalFilesCommand()
		{
			using (Form1 form = Open())
			{
				Find<RadioButton>(form, "dvdFilesSourceButton").Checked = true;
				Find<TextBox>(form, "dvdFolderSource").Text = Disc();
				Find<TextBox>(form, "dvdFolderTarget").Text = Path.Combine(Work, "angle.avi");
				Assert.DoesNotContain("-dvdangle", Script(form)[0]);
				Click(form, "dvdFolderAdvancedButton");
				// The extra settings form is looked up by name among the open forms.
				Form more = Application.OpenForms["dvdMoreSetsForm"];
				Find<NumericUpDown>(more, "dvdAngleBox").Value = 2;
				Find<Button>(more, "OKButton").PerformClick();
				// OK hides the form, and the chosen angle appears in the next script.
				Assert.False(more.Visible);
				Assert.Contains("\"mencoder\" -dvd-device \"" + Disc() + "\" dvd://1 -dvdangle 2 -o ", Script(form)[0]);
			}
		}
	}
}
