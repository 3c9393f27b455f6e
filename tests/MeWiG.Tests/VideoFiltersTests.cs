/*
 * Checks the crop and scale helpers of the Video Filters tab on the bordered clip, an encode that
 * crops and scales, and where the deinterlace filter lands in the command. The crop and scale
 * values are read as text, and a non-number among them stops the job with a message.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static MeWiG.Tests.Gui;

namespace MeWiG.Tests
{
	public class VideoFiltersTests
	{
		/// <summary>
		/// Uses OpenWithClip to set the target, then swaps the source for the bordered clip.
		/// </summary>
		static Form1 OpenWithBorders(string target)
		{
			Form1 form = OpenWithClip(target);
			Find<TextBox>(form, "sourcePath").Text = BorderClip();
			return form;
		}

		static string[] Boxes(Form1 form, params string[] names)
		{
			return System.Array.ConvertAll(names, n => Find<TextBox>(form, n).Text);
		}

		[Fact]
		public void DetectBordersFindsThePicture()
		{
			using (Form1 form = OpenWithBorders("unused.avi"))
			{
				Click(form, "vfDetectBordersBt");
				Assert.Equal(new[] { "160", "128", "16", "16" }, Boxes(form, "cropWidth", "cropHeight", "cropLeft", "cropTop"));
				Click(form, "vfCropDecWidth");
				Click(form, "vfCropIncHeight");
				// The width and height buttons each move their value by 16: 160 down to 144, and
				// 128 up to 144.
				Assert.Equal(new[] { "144", "144" }, Boxes(form, "cropWidth", "cropHeight"));
			}
		}

		[Fact]
		public void DetectAndFitToWidthFollowTheCropAndTheAlignment()
		{
			using (Form1 form = OpenWithBorders("unused.avi"))
			{
				// With no crop set, detection gives the whole 192x160 frame; once the crop is
				// ticked, it gives the crop size instead.
				Click(form, "vfGetScale");
				Assert.Equal(new[] { "192", "160" }, Boxes(form, "scaleWidth", "scaleHeight"));
				Find<CheckBox>(form, "cropCheckBox").Checked = true;
				Find<TextBox>(form, "cropWidth").Text = "160";
				Find<TextBox>(form, "cropHeight").Text = "128";
				Click(form, "vfGetScale");
				Assert.Equal(new[] { "160", "128" }, Boxes(form, "scaleWidth", "scaleHeight"));
				// the crop's aspect is 1.25: 110 wide is 88 high, 96 when aligned by 16
				Find<TextBox>(form, "scaleWidth").Text = "110";
				Click(form, "vfAutoHeight");
				Assert.Equal("96", Find<TextBox>(form, "scaleHeight").Text);
				Find<CheckBox>(form, "vfAlignCheck").Checked = false;
				Assert.False(Find<DomainUpDown>(form, "vfAlignChooser").Enabled);
				Click(form, "vfAutoHeight");
				// With alignment off, 110 / 1.25 = 88 is kept as it is.
				Assert.Equal("88", Find<TextBox>(form, "scaleHeight").Text);
				Click(form, "vfScaleGrow");
				// With alignment off, Grow adds one to both the width and the height.
				Assert.Equal(new[] { "111", "89" }, Boxes(form, "scaleWidth", "scaleHeight"));
			}
		}

		[Fact]
		public void EncodedFileHasTheCroppedAndScaledSize()
		{
			using (Form1 form = OpenWithBorders("filtered.avi"))
			{
				Find<CheckBox>(form, "cropCheckBox").Checked = true;
				Find<TextBox>(form, "cropWidth").Text = "160";
				Find<TextBox>(form, "cropHeight").Text = "128";
				Find<TextBox>(form, "cropLeft").Text = "16";
				Find<TextBox>(form, "cropTop").Text = "16";
				Find<CheckBox>(form, "scaleCheckBox").Checked = true;
				Find<TextBox>(form, "scaleWidth").Text = "80";
				Find<TextBox>(form, "scaleHeight").Text = "64";
				Assert.Equal("Job finished", RunJob(form, "button3"));
			}
			string info = Identify(Path.Combine(Work, "filtered.avi"));
			// The newline keeps 80 from matching a longer width such as 800.
			Assert.Contains("ID_VIDEO_WIDTH=80\n", info);
			Assert.Contains("ID_VIDEO_HEIGHT=64\n", info);
		}

		[Fact]
		public void DeinterlaceReachesTheCommandOnlyWhileTicked()
		{
			using (Form1 form = OpenWithClip("deint.avi"))
			{
				Assert.DoesNotContain("-vf", Script(form)[0]);
				Find<CheckBox>(form, "deintCheckBox").Checked = true;
				Assert.Contains(" -vf pp=lb", Script(form)[0]);
				Find<ComboBox>(form, "vfDeintChooser").SelectedIndex = 2;
				Find<CheckBox>(form, "cropCheckBox").Checked = true;
				Find<TextBox>(form, "cropWidth").Text = "160";
				Find<TextBox>(form, "cropHeight").Text = "112";
				// Index 2 of the chooser writes field, which follows the crop within one -vf list;
				// left and top come out as 0 because they were never set.
				Assert.Contains(" -vf crop=160:112:0:0,field", Script(form)[0]);
				// The field filter halves the height, so the 112 rows of the crop become 56.
				Assert.Contains("ID_VIDEO_HEIGHT=56\n", Encoded(form, "deint.avi"));

				Find<TextBox>(form, "cropLeft").Text = "left";
				Assert.Equal("The left margin is no number.", RunJob(form, "button3"));
			}
		}
	}
}
