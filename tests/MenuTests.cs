/*
 * Drives MainForm's menu handlers through reflection and checks what they do to the controls, to a
 * saved INI file and to the message loop. Each dialog a handler opens is answered by
 * CallAnswering, with the dialog's FileName set beforehand. Saving is checked by reading the file
 * back, both as text and through a second form, so the save and load handlers must agree on every
 * key.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace fagui.Tests
{
	public class MenuTests : FormTests
	{
		[Fact]
		public void LoadIniFillsTheControlsAndCancelChangesNothing()
		{
			// VERIFY=Y in upper case is expected to tick the box.
			string path = NewFile("other.ini", "[FLAC_INFO]\nEXE=flac.exe\nFILETYPE=individual\nCOMPRESSION_LEVEL=3\nVERIFY=Y\n"
				+ "[OGG_INFO]\nUSE=y\nCOMMENT=ripped\n[VORBISGAIN_INFO]\nUSE=y\n[REPLACEMENT_INFO]\nCOLON=-\n[CUE_INFO]\nFILENAME=%A\n");
			using (var form = new MainForm())
			{
				Get<OpenFileDialog>(form, "iniOpenFileDialog").FileName = path;
				// Closing the dialog cancels the load, so the form keeps its starting state: an
				// empty exe box and the Image file type.
				CallAnswering(form, "menuItem10_Click", false);
				Assert.Equal("", Get<TextBox>(form, "flacExeTextBox").Text);
				Assert.True(Get<RadioButton>(form, "flacFileTypeImageRadioButton").Checked);

				CallAnswering(form, "menuItem10_Click", true);
				Assert.Equal("flac.exe", Get<TextBox>(form, "flacExeTextBox").Text);
				Assert.True(Get<RadioButton>(form, "flacFileTypeIndividualRadioButton").Checked);
				Assert.Equal(3, Get<TrackBar>(form, "flacCompressionLevelTrackBar").Value);
				Assert.True(Get<CheckBox>(form, "flacVerifyCheckBox").Checked);
				Assert.True(Get<RadioButton>(form, "oggEnabledYesRadioButton").Checked);
				Assert.Equal("ripped", Get<TextBox>(form, "oggCommentTextBox").Text);
				Assert.True(Get<TextBox>(form, "oggReplaygainExeTextBox").Enabled);
				Assert.True(Get<RadioButton>(form, "replacementEacYesRadioButton").Checked);
				Assert.Equal("-", Get<TextBox>(form, "replacementColonTextBox").Text);
				Assert.Equal("%A", Get<ComboBox>(form, "cueFilenameComboBox").Text);

				// A level of 12 is expected to be ignored, so the slider and the box keep 3 from
				// the previous load. VERIFY=n from the same file still clears the check box, so
				// one bad key does not stop the rest.
				Get<OpenFileDialog>(form, "iniOpenFileDialog").FileName = NewFile("bad.ini", "[FLAC_INFO]\nCOMPRESSION_LEVEL=12\nVERIFY=n\n");
				CallAnswering(form, "menuItem10_Click", true);
				Assert.Equal(3, Get<TrackBar>(form, "flacCompressionLevelTrackBar").Value);
				Assert.Equal("3", Get<TextBox>(form, "flacCompressionLevelTextBox").Text);
				Assert.False(Get<CheckBox>(form, "flacVerifyCheckBox").Checked);
			}
		}

		[Fact]
		public void SaveToIniWritesEveryKeyAndLoadsBackTheSameState()
		{
			string path = Path.Combine(Folder, "saved.ini");
			using (var form = new MainForm())
			{
				Get<TextBox>(form, "flacExeTextBox").Text = "flac.exe";
				Get<TextBox>(form, "flacCompressionLevelTextBox").Text = "2";
				Check(form, "flacFileTypeIndividualRadioButton");
				Check(form, "mpcEnabledYesRadioButton");
				Get<CheckBox>(form, "mpcTitleCheckBox").Checked = false;
				Check(form, "aacReplaygainYesRadioButton");
				Check(form, "flacLogYesRadioButton");
				Get<ComboBox>(form, "aacExtensionComboBox").Text = "m4a";
				Check(form, "replacementEacNoRadioButton");
				Get<TextBox>(form, "replacementPipeTextBox").Text = "_";
				Check(form, "flacDeleteCueYesRadioButton");
				Get<SaveFileDialog>(form, "iniSaveFileDialog").FileName = path;
				CallAnswering(form, "MenuItem3Click", true);
			}

			string[] lines = File.ReadAllLines(path);
			// The counts fix the whole layout of 14 section headers and 116 lines holding "=", so
			// adding or dropping a key in the save handler fails here.
			Assert.Equal(14, lines.Count(l => l.StartsWith("[")));
			Assert.Equal(116, lines.Count(l => l.Contains("=")));
			Assert.Contains("USE=y", lines);
			Assert.Contains("TITLE_TAG=n", lines);
			Assert.Contains("MATCH_EAC=n", lines);

			using (var form = new MainForm())
			{
				Get<OpenFileDialog>(form, "iniOpenFileDialog").FileName = path;
				CallAnswering(form, "menuItem10_Click", true);
				Assert.Equal("flac.exe", Get<TextBox>(form, "flacExeTextBox").Text);
				Assert.Equal(2, Get<TrackBar>(form, "flacCompressionLevelTrackBar").Value);
				Assert.True(Get<RadioButton>(form, "flacFileTypeIndividualRadioButton").Checked);
				Assert.True(Get<RadioButton>(form, "mpcEnabledYesRadioButton").Checked);
				Assert.False(Get<CheckBox>(form, "mpcTitleCheckBox").Checked);
				Assert.True(Get<RadioButton>(form, "aacReplaygainYesRadioButton").Checked);
				Assert.True(Get<RadioButton>(form, "flacLogYesRadioButton").Checked);
				Assert.Equal("m4a", Get<ComboBox>(form, "aacExtensionComboBox").Text);
				Assert.True(Get<RadioButton>(form, "replacementEacNoRadioButton").Checked);
				Assert.Equal("_", Get<TextBox>(form, "replacementPipeTextBox").Text);
				Assert.True(Get<RadioButton>(form, "flacDeleteCueYesRadioButton").Checked);
				// This button is never set above, yet it is expected to be at No after the reload
				// while the file type is Individual.
				Assert.True(Get<RadioButton>(form, "tagCueNoRadioButton").Checked);
			}
		}

		[Fact]
		public void ExitEndsTheMessageLoop()
		{
			// The first tick calls the exit handler. If that ends the loop started by
			// Application.Run, the run returns before a second tick. Otherwise the second tick
			// closes the form so the test still ends, but the assert then fails with ticks at 2.
			using (var form = new MainForm())
			using (var timer = new Timer { Interval = 200 })
			{
				int ticks = 0;
				timer.Tick += delegate
				{
					if (++ticks == 1)
						Call(form, "MenuItem6Click");
					else
						form.Close();
				};
				timer.Start();
				Application.Run(form);
				Assert.Equal(1, ticks);
			}
		}

		[Fact]
		public void CheckExePathsListsEachMissingToolOfTheEnabledSwitches()
		{
			// Only flac.exe exists, and mp3's replaygain box points at it. The expected message
			// names lame, metaflac and tag, but nothing for the missing oggenc.exe, because ogg
			// stays switched off.
			string flac = NewFile("flac.exe", "");
			using (var form = new MainForm())
			{
				Get<TextBox>(form, "flacExeTextBox").Text = flac;
				Check(form, "mp3EnabledYesRadioButton");
				Get<TextBox>(form, "mp3ExeTextBox").Text = Path.Combine(Folder, "lame.exe");
				Check(form, "mp3ReplaygainYesRadioButton");
				Get<TextBox>(form, "mp3ReplaygainExeTextBox").Text = flac;
				Get<TextBox>(form, "oggExeTextBox").Text = Path.Combine(Folder, "oggenc.exe");

				Form box = CallAnswering(form, "menuItem8_Click", true);
				Assert.Equal("Executable Path Errors", box.Text);
				// Every listed tool ends in a newline, the last one included.
				Assert.Equal("Could not find the lame executable.\nCould not find the metaflac executable.\n"
					+ "Could not find the tag executable.\n", MessageText(box));
			}
		}

		[Fact]
		public void CheckExePathsSaysSoWhenEveryPathExists()
		{
			string flac = NewFile("flac.exe", "");
			using (var form = new MainForm())
			{
				Get<TextBox>(form, "flacExeTextBox").Text = flac;
				Get<TextBox>(form, "flacReplaygainExeTextBox").Text = flac;

				Form box = CallAnswering(form, "menuItem8_Click", true);
				Assert.Equal("Executable Paths", box.Text);
				Assert.Equal("All executable paths are correct.", MessageText(box));
			}
		}

		/// <summary>The message box form keeps its text in a string field of its own.</summary>
		private static string MessageText(Form box)
		{
			// Takes the first private string field that mentions "executable", which both expected
			// messages do; First throws if none matches.
			return box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
				.Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))
				.First(text => text != null && text.Contains("executable"));
		}
	}
}
