/*
 * Checks the sound tab against the clip of Gui.Clip, whose stream 0 is 22050 Hz and stream 1 is
 * 44100 Hz. The tests cover which stream is encoded, encoding with no stream, copying the sound,
 * extracting one stream, resampling and volume, and lavc sound options that either join the
 * video's -lavcopts or stand apart from them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MeWiG.Tests.Gui;

namespace MeWiG.Tests
{
	public class SoundSettingsTests
	{
		[Fact]
		public void BothStreamsAreListedAndTheCheckedSecondOneIsEncoded()
		{
			using (Form1 form = OpenWithClip("second.avi"))
			{
				var streams = Find<CheckedListBox>(form, "soundSelectAudioListBox");
				Assert.Equal(new object[] { "0", "1" }, streams.Items.Cast<object>());
				Assert.Equal(new object[] { "0" }, streams.CheckedItems.Cast<object>());
				Assert.True(Find<GroupBox>(form, "SoundEncBox").Enabled);
				streams.SetItemChecked(0, false);
				streams.SetItemChecked(1, true);
				string info = Encoded(form, "second.avi");
				// Two channels at 44100 Hz can only come from stream 1, so only the checked stream
				// was encoded.
				Assert.Contains("ID_AUDIO_NCH=2", info);
				Assert.Contains("ID_AUDIO_RATE=44100", info);
			}
		}

		[Fact]
		public void NoCheckedStreamGivesAFileWithoutSound()
		{
			using (Form1 form = OpenWithClip("silent.avi"))
			{
				var streams = Find<CheckedListBox>(form, "soundSelectAudioListBox");
				streams.SetItemChecked(0, false);
				Assert.False(Find<GroupBox>(form, "SoundEncBox").Enabled);
				Assert.False(Find<GroupBox>(form, "soundGeneralBox").Enabled);
				string info = Encoded(form, "silent.avi");
				Assert.Contains("ID_VIDEO_ID=", info);
				Assert.DoesNotContain("ID_AUDIO_ID=", info);
			}
		}

		[Fact]
		public void CopyKeepsTheSourceSound()
		{
			using (Form1 form = OpenWithClip("soundcopy.avi"))
			{
				Show<RadioButton>(form, "copySoundButton").Checked = true;
				Assert.True(Find<GroupBox>(form, "soundEmptyBox").Visible);
				Assert.Contains("ID_AUDIO_FORMAT=80", Encoded(form, "soundcopy.avi"));
			}
		}

		/// <summary>
		/// The trailing newline in the expected text keeps format 1 from matching a longer number
		/// that begins with 1.
		/// </summary>
		[Theory]
		[InlineData("soundExtractRawButton", "raw.mp2", "ID_AUDIO_FORMAT=80")]
		[InlineData("soundPcmButton", "pcm.wav", "ID_AUDIO_FORMAT=1\n")]
		public void ExtractNowWritesTheCheckedStream(string button, string target, string format)
		{
			using (Form1 form = OpenWithClip("unused.avi"))
			{
				Show<RadioButton>(form, button).Checked = true;
				Assert.True(Find<GroupBox>(form, "soundPcmBox").Visible);
				Find<TextBox>(form, "soundPcmTarget").Text = Path.Combine(Work, target);
				Assert.Equal("Job finished", RunJob(form, "button10"));
			}
			string info = Identify(Path.Combine(Work, target));
			Assert.Contains(format, info);
			// A rate of 22050 Hz shows that the default checked stream, stream 0, was the one
			// written.
			Assert.Contains("ID_AUDIO_RATE=22050", info);
		}

		[Fact]
		public void ResampleAndVolumeReachTheCommandOnlyWhileTicked()
		{
			using (Form1 form = OpenWithClip("resampled.avi"))
			{
				Assert.DoesNotContain("-srate", Script(form)[0]);
				Show<CheckBox>(form, "lameResampleBox").Checked = true;
				Find<CheckBox>(form, "soundVolumeButton").Checked = true;
				Find<TextBox>(form, "soundVolume").Text = "6";
				// The resample rate is 44100, so stream 0 at 22050 Hz is raised to it; both
				// options sit between -lameopts and -ovc.
				Assert.Contains(" -aid 0 -oac mp3lame -lameopts cbr:br=112 -srate 44100 -af volume=6 -ovc lavc", Script(form)[0]);
				Assert.Contains("ID_AUDIO_RATE=44100", Encoded(form, "resampled.avi"));

				Find<TextBox>(form, "soundVolume").Text = "loud";
				// A volume that is not a number stops the job with this message, and RunJob
				// returns on it because the text starts with neither Job nor Step.
				Assert.Equal("The volume increase is no number.", RunJob(form, "button3"));
			}
		}

		[Fact]
		public void FfmpegSoundSharesTheLavcoptsOfFfmpegVideo()
		{
			using (Form1 form = OpenWithClip("lavcsound.avi"))
			{
				Show<RadioButton>(form, "soundFfmpegButton").Checked = true;
				Assert.True(Find<GroupBox>(form, "soundFfmpegBox").Visible);
				Find<ComboBox>(form, "soundFfmpegCodec").SelectedItem = "ac3";
				Find<TextBox>(form, "soundFfmpegBitrate").Text = "192";
				Assert.Contains(" -oac lavc -ovc lavc -lavcopts vcodec=mpeg4:", Script(form)[0]);
				// With lavc video, the sound codec and bitrate are appended to the same -lavcopts,
				// after the pass options.
				Assert.EndsWith(":vpass=1:turbo=1:acodec=ac3:abitrate=192", Script(form)[0]);
				Show<RadioButton>(form, "videoUseXvid").Checked = true;
				// With Xvid video, the sound gets its own -lavcopts right after -oac lavc.
				Assert.Contains(" -oac lavc -lavcopts acodec=ac3:abitrate=192 -ovc xvid", Script(form)[0]);
			}
		}
	}
}
