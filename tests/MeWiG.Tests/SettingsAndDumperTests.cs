/*
 * Checks that the three File > Settings values outlive the window that saved them and that Cancel
 * drops an edit. It then drives the DVD dumper from the second menu: a dump of the disc made by
 * Gui.Disc, a title the disc is expected to lack, and a player path that does not exist.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static MeWiG.Tests.Gui;

namespace MeWiG.Tests
{
	public class SettingsAndDumperTests
	{
		/// <summary>
		/// Opens the settings dialog, records its three boxes, types changeTo into the drive box
		/// and cancels, so the next call shows whether that edit was kept.
		/// </summary>
		static string[] ReadSettings(Form1 form, string changeTo)
		{
			string[] seen = null;
			Modal(() => form.Menu.MenuItems[0].MenuItems[0].PerformClick(), dialog =>
			{
				seen = new[] { "mplayerPathBox", "mencoderPathBox", "dvdDriveBox" }.Select(n => Find<TextBox>(dialog, n).Text).ToArray();
				Find<TextBox>(dialog, "dvdDriveBox").Text = changeTo;
				Find<Button>(dialog, "CancelButton").PerformClick();
			});
			return seen;
		}

		[Fact]
		public void SettingsSurviveARestartAndCancelKeepsThem()
		{
			using (Form1 form = Open())
				Settings(form, "/usr/bin/mplayer", "/usr/bin/mencoder", "/tmp/some-disc");
			// A second window must show the values saved through the first one.
			using (Form1 form = Open())
			{
				Assert.Equal(new[] { "/usr/bin/mplayer", "/usr/bin/mencoder", "/tmp/some-disc" }, ReadSettings(form, "/tmp/other"));
				// The previous read typed /tmp/other and then cancelled, so the saved drive must
				// still be /tmp/some-disc.
				Assert.Equal("/tmp/some-disc", ReadSettings(form, "")[2]);
			}
		}

		[Fact]
		public void DumperFromToolsMenuDumpsTitleOfTheDisc()
		{
			string target = Path.Combine(Work, "dumped.vob");
			using (Form1 form = Open())
			{
				Settings(form, "mplayer", "mencoder", Disc());
				form.Menu.MenuItems[1].MenuItems[0].PerformClick();
				Form dumper = Application.OpenForms.OfType<dvdDumper>().Single();
				Find<TextBox>(dumper, "dvdTargetBox").Text = target;
				Find<Button>(dumper, "dumpButton").PerformClick();
				Label status = Find<Label>(dumper, "dumpStatus");
				Pump(() => status.Text == "finished", 60);
				dumper.Close();
			}
			string info = Identify(target);
			Assert.Contains("ID_DEMUXER=mpegps", info);
			Assert.Contains("ID_VIDEO_ID=", info);
			Assert.Contains("ID_AUDIO_ID=128", info);
		}

		[Fact]
		public void DumperSaysWhenTheTitleOrThePlayerFailsAndEnablesItsButtons()
		{
			using (Form1 form = Open())
			{
				Settings(form, "mplayer", "mencoder", Disc());
				form.Menu.MenuItems[1].MenuItems[0].PerformClick();
				Form dumper = Application.OpenForms.OfType<dvdDumper>().Single();
				Find<TextBox>(dumper, "dvdTargetBox").Text = Path.Combine(Work, "none.vob");
				// Title 9 is expected to fail on this disc; the wait also requires the dump button
				// to be enabled again afterwards.
				Find<NumericUpDown>(dumper, "dvdTitleBox").Value = 9;
				Button dump = Find<Button>(dumper, "dumpButton");
				dump.PerformClick();
				Label status = Find<Label>(dumper, "dumpStatus");
				Pump(() => status.Text == "failed" && dump.Enabled, 30);
				dumper.Close();

				Settings(form, Path.Combine(Work, "no-such-player"), "mencoder", Disc());
				form.Menu.MenuItems[1].MenuItems[0].PerformClick();
				dumper = Application.OpenForms.OfType<dvdDumper>().Single();
				Find<Button>(dumper, "dvdPlayButton").PerformClick();
				status = Find<Label>(dumper, "dumpStatus");
				Button close = Find<Button>(dumper, "closeButton");
				// With the player path missing, the dumper must report that the player did not
				// start and must enable Close.
				Pump(() => status.Text == "player not started" && close.Enabled, 30);
				dumper.Close();
			}
		}
	}
}
