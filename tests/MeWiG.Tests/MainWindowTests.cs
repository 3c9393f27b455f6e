/*
 * Checks that the main window shows its five tabs in order, that each source radio button makes
 * only its own group box visible, and that Next on the Files tab moves to the sound tab.
 */
using System.Windows.Forms;
using Xunit;
using static MeWiG.Tests.Gui;

namespace MeWiG.Tests
{
	public class MainWindowTests
	{
		[Fact]
		public void WindowOpensWithItsTabsAndEachSourceTypeShowsItsBox()
		{
			using (Form1 form = Open())
			{
				var tabs = Find<TabControl>(form, "tabControl1");
				Assert.Equal(new[] { "Files", "Sound Settings", "Video Settings", "Video Filters", "Encode" },
					new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text, tabs.TabPages[2].Text, tabs.TabPages[3].Text, tabs.TabPages[4].Text });
				string[,] sources = { { "dirSourceButton", "dirSourceBox" }, { "dvdSourceButton", "dvdSourceBox" },
					{ "dvdFilesSourceButton", "dvdFileBox" }, { "singleFileSourceButton", "singleSourceBox" } };
				string[] boxes = { "singleSourceBox", "dirSourceBox", "dvdSourceBox", "dvdFileBox" };
				// Row i of sources pairs a radio button with the one entry of boxes that must be
				// visible once it is checked; the other three must be hidden.
				for (int i = 0; i < 4; i++)
				{
					Find<RadioButton>(form, sources[i, 0]).Checked = true;
					foreach (string box in boxes)
						Assert.Equal(box == sources[i, 1], Find<GroupBox>(form, box).Visible);
				}
				Find<Button>(form, "FilesTabNext").PerformClick();
				Assert.Equal("SoundTab", tabs.SelectedTab.Name);
			}
		}
	}
}
