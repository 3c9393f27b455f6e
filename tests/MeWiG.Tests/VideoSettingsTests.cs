/*
 * Checks the video settings tab: the lavc defaults shown in its controls and how changes to them
 * reach the script, two-pass encodes with Xvid and x264, stream copy with and without a forced
 * FourCC, and the bitrate calculator filling the lavc bitrate box. Most tests compare the script
 * text and then what mplayer -identify reports about the encoded file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MeWiG.Tests.Gui;

namespace MeWiG.Tests
{
	public class VideoSettingsTests
	{
		[Fact]
		public void FfmpegControlsShowTheEncoderDefaultsAndTheirChangesReachTheCommand()
		{
			using (Form1 form = OpenWithClip("ffmpeg.avi"))
			{
				Assert.Equal("1600", Find<TextBox>(form, "videoFfmpegBitrate").Text);
				Assert.Equal(new decimal[] { 1, 2, 0 }, new[] { "videoFfmpegBframesSel", "videoFfmpegDia", "videoFfmpegQnsSel" }.Select(n => Find<NumericUpDown>(form, n).Value));
				Assert.Equal(2, Find<ComboBox>(form, "videoFfmpegHqsel").SelectedIndex);
				Assert.All(new[] { "videoFfmpegTurbo", "videoFfmpeg4mv", "videoFfmpegTrell", "videoFfmpegMv0", "videoFfmpegAutoaspect" }, n => Assert.True(Find<CheckBox>(form, n).Checked));

				Find<ComboBox>(form, "videoFfmpegCodec").SelectedItem = Form1.videoCodecs.msmpeg4v2;
				Find<TextBox>(form, "videoFfmpegBitrate").Text = "900";
				// A bitrate that is not a number does not replace the last valid value, so the
				// script below still says 900.
				Find<TextBox>(form, "videoFfmpegBitrate").Text = "9x";
				Find<CheckBox>(form, "videoFfmpegTrell").Checked = false;
				Find<CheckBox>(form, "videoFfmpeg4mv").Checked = false;
				Find<NumericUpDown>(form, "videoFfmpegBframesSel").Value = 0;
				Find<NumericUpDown>(form, "videoFfmpegQnsSel").Value = 2;
				Find<RadioButton>(form, "videoFfmpegSinglePass").Checked = true;
				// Single pass drops vpass and turbo and gives one line. B-frames at 0 and trell
				// and 4mv turned off remove their options, and noise shaping at 2 adds
				// o=quantizer_noise_shaping=2.
				Assert.EndsWith("-ovc lavc -lavcopts vcodec=msmpeg4v2:vbitrate=900:mbd=2:autoaspect:dia=2:o=mpv_flags=+mv0:o=quantizer_noise_shaping=2", Script(form).Single());

				Find<RadioButton>(form, "videoFfmpegUseVqscale").Checked = true;
				Assert.True(Find<TrackBar>(form, "videoFfmpegVqscale").Enabled);
				// Typing into the quality text box moves the track bar to the same value.
				Find<TextBox>(form, "videoFfmpegVqscaleTextBox").Text = "5";
				Assert.Equal(5, Find<TrackBar>(form, "videoFfmpegVqscale").Value);
				Assert.Contains(":vqscale=5:", Script(form).Single());
				Assert.Equal("Job finished", RunJob(form, "button3"));
			}
			// The chosen msmpeg4v2 codec shows up in the encoded file as MP42.
			Assert.Contains("ID_VIDEO_FORMAT=MP42", Identify(Path.Combine(Work, "ffmpeg.avi")));
		}

		/// <summary>
		/// options holds the part shared by each pass line; the pass number, 1 or 2, ends the line.
		/// </summary>
		[Theory]
		[InlineData("videoUseXvid", "videoXvidBox", "XVID", "-ovc xvid -xvidencopts bitrate=1600:trellis:vhq=1:pass=")]
		[InlineData("videoUseX264", "x264Box", "h264", "-ovc x264 -x264encopts bitrate=1600:keyint=600:frameref=10:bframes=2:subq=5:b_adapt=1:b_pyramid=normal:weight_b:pass=")]
		public void TwoPassEncodeWithXvidOrX264GivesThatCodec(string button, string box, string format, string options)
		{
			string target = format + ".avi";
			using (Form1 form = OpenWithClip(target))
			{
				Show<RadioButton>(form, button).Checked = true;
				Assert.True(Find<GroupBox>(form, box).Visible);
				// Choosing Xvid or x264 hides the lavc box and shows the encoder's own box.
				Assert.False(Find<GroupBox>(form, "libavBox").Visible);
				string[] lines = Script(form);
				Assert.Equal(2, lines.Length);
				Assert.EndsWith(options + "1", lines[0]);
				Assert.EndsWith(options + "2", lines[1]);
				Assert.Equal("Job finished", RunJob(form, "button3"));
			}
			Assert.Contains("ID_VIDEO_FORMAT=" + format, Identify(Path.Combine(Work, target)));
		}

		[Fact]
		public void CopyKeepsTheSourceVideoAndFourCCForcesTheCode()
		{
			using (Form1 form = OpenWithClip("copy.avi"))
			{
				Show<RadioButton>(form, "videoCopySource").Checked = true;
				Assert.True(Find<GroupBox>(form, "videoEmptyBox").Visible);
				// Copy keeps the clip's mpeg4 video, which mplayer reports as MP4V.
				Assert.Contains("ID_VIDEO_FORMAT=MP4V", Encoded(form, "copy.avi"));

				Find<CheckBox>(form, "FourCCCheckBox").Checked = true;
				Assert.True(Find<ComboBox>(form, "FourCCComboBox").Enabled);
				Find<ComboBox>(form, "FourCCComboBox").Text = "DIVX";
				// The same target is encoded again, this time with the forced code.
				Assert.Contains("ID_VIDEO_FORMAT=DIVX", Encoded(form, "copy.avi"));
			}
		}

		[Fact]
		public void CalculatorPutsTheBitrateForASizeIntoTheEncoder()
		{
			using (Form1 form = OpenWithClip("calc.avi"))
			{
				string length = null, refused = null;
				// The linkLabel2 link opens the calculator, and Modal works on it while it is
				// shown.
				Modal(() => Click(form, "linkLabel2"), calc =>
				{
					length = Find<TextBox>(calc, "lengthBox").Text;
					Find<TextBox>(calc, "sizeBox").Text = "0";
					Find<Button>(calc, "OKButton").PerformClick();
					refused = Find<Label>(calc, "resultLabel").Text;
					// 1 MB over 2.04 s is 4112 kbit/s, less 112 for the mp3 sound
					Find<TextBox>(calc, "sizeBox").Text = "1";
					Find<Button>(calc, "OKButton").PerformClick();
				});
				// The calculator fills in the clip's length as 2.04 s.
				Assert.Equal("2.04", length);
				Assert.Equal("The file size must be a number above 0.", refused);
				// OK with a valid size writes the result into the lavc bitrate box, and the script
				// then uses it.
				Assert.Equal("4000", Find<TextBox>(form, "videoFfmpegBitrate").Text);
				Assert.Contains("vbitrate=4000:", Script(form)[0]);
			}
		}
	}
}
