/*
 * Checks the enabling rules MainForm keeps between its switches and the controls they govern, by
 * checking radio buttons or ticking boxes and then reading each control's Enabled flag. Names are
 * built from a format prefix and a suffix, so each theory runs the same rule over several formats.
 * The rules depend on each other: a format's log fields need both the format and flac logging on,
 * and its replaygain fields need the format on. The order of the Check calls in each test
 * therefore matters.
 */
using System.Windows.Forms;
using Xunit;

namespace fagui.Tests
{
	public class RuleTests : FormTests
	{
		/// <summary>
		/// Reads Enabled through the Control base type, so one helper serves boxes, buttons and
		/// radio buttons alike.
		/// </summary>
		private static bool On(MainForm form, string name)
		{
			return Get<Control>(form, name).Enabled;
		}

		[Theory]
		[InlineData("mp3")]
		[InlineData("mpc")]
		[InlineData("ogg")]
		[InlineData("aac")]
		public void EnabledNoLocksTheFormatAndYesUnlocksOnlyWhatItsSwitchesAllow(string format)
		{
			using (var form = new MainForm())
			{
				// Flac logging goes on first, so it does not hold back a later unlock of the
				// format's log fields.
				Check(form, "flacLogYesRadioButton");
				Check(form, format + "EnabledYesRadioButton");
				Check(form, format + "ReplaygainYesRadioButton");
				Check(form, format + "LogYesRadioButton");
				// Turning the format off must lock all fourteen fields, even with its replaygain
				// and log switches left at Yes.
				Check(form, format + "EnabledNoRadioButton");
				foreach (string field in new[] { "ExeTextBox", "OptionsTextBox", "PathTextBox", "FilenameComboBox", "ExeButton",
					"PathButton", "CommentTextBox", "CommentCheckBox", "ArtistCheckBox", "CompressionLevelComboBox",
					"ReplaygainYesRadioButton", "ReplaygainExeTextBox", "LogYesRadioButton", "LogPathTextBox" })
					Assert.False(On(form, format + field), field);

				// Turning the format back on restores only what the kept switches allow. The
				// comment text box stays locked because its check box is unticked, while the
				// replaygain and log fields return.
				Check(form, format + "EnabledYesRadioButton");
				Assert.True(On(form, format + "ExeTextBox"));
				Assert.True(On(form, format + "CommentCheckBox"));
				Assert.False(On(form, format + "CommentTextBox"));
				Assert.True(On(form, format + "ReplaygainExeTextBox"));
				Assert.True(On(form, format + "LogYesRadioButton"));
				Assert.True(On(form, format + "LogPathTextBox"));

				// With flac logging off, toggling the format off and on must leave its log fields
				// locked.
				Check(form, "flacLogNoRadioButton");
				Check(form, format + "EnabledNoRadioButton");
				Check(form, format + "EnabledYesRadioButton");
				Assert.False(On(form, format + "LogYesRadioButton"));
				Assert.False(On(form, format + "LogPathTextBox"));
			}
		}

		[Fact]
		public void FlacLogNoLocksEveryLogAndYesGivesThemBackOnlyForEnabledFormats()
		{
			using (var form = new MainForm())
			{
				Check(form, "flacLogYesRadioButton");
				Check(form, "mp3EnabledYesRadioButton");
				Check(form, "mp3LogYesRadioButton");
				// Flac log No is expected to lock the flac log path, the tag log choice and the
				// log fields of every format, mp3's included, although mp3 is enabled with logging
				// at Yes.
				Check(form, "flacLogNoRadioButton");
				Assert.False(On(form, "flacLogPathTextBox"));
				Assert.False(On(form, "tagLogYesRadioButton"));
				foreach (string format in new[] { "mp3", "mpc", "ogg", "aac" })
				{
					Assert.False(On(form, format + "LogYesRadioButton"));
					Assert.False(On(form, format + "LogPathTextBox"));
				}

				// Back at Yes, log fields return for mp3 only, because ogg was never switched on.
				Check(form, "flacLogYesRadioButton");
				Assert.True(On(form, "flacLogPathTextBox"));
				Assert.True(On(form, "tagLogYesRadioButton"));
				Assert.True(On(form, "mp3LogYesRadioButton"));
				Assert.True(On(form, "mp3LogPathTextBox"));
				Assert.False(On(form, "oggLogYesRadioButton"));
			}
		}

		[Theory]
		[InlineData("mp3")]
		[InlineData("mpc")]
		[InlineData("ogg")]
		[InlineData("aac")]
		public void LogAndReplaygainSwitchesLockAndUnlockTheirFields(string format)
		{
			using (var form = new MainForm())
			{
				// Replaygain Yes on a format that is still off leaves the replaygain exe box
				// locked.
				Check(form, format + "ReplaygainYesRadioButton");
				Assert.False(On(form, format + "ReplaygainExeTextBox"));

				Check(form, format + "EnabledYesRadioButton");
				Check(form, format + "ReplaygainNoRadioButton");
				Assert.False(On(form, format + "ReplaygainExeButton"));
				Check(form, format + "ReplaygainYesRadioButton");
				Assert.True(On(form, format + "ReplaygainExeButton"));
				Assert.True(On(form, format + "ReplaygainOptionsTextBox"));

				Check(form, format + "LogYesRadioButton");
				Assert.True(On(form, format + "LogFilenameComboBox"));
				Check(form, format + "LogNoRadioButton");
				Assert.False(On(form, format + "LogFilenameComboBox"));
				Assert.False(On(form, format + "LogPathButton"));
			}
		}

		[Fact]
		public void FlacReplaygainNoLocksOnlyTheOptionsAsMetaflacAlsoServesImages()
		{
			using (var form = new MainForm())
			{
				Check(form, "flacReplaygainYesRadioButton");
				// Only the options box follows flac's replaygain switch; the exe box stays enabled
				// at No.
				Assert.True(On(form, "flacReplaygainOptionsTextBox"));
				Check(form, "flacReplaygainNoRadioButton");
				Assert.False(On(form, "flacReplaygainOptionsTextBox"));
				Assert.True(On(form, "flacReplaygainExeTextBox"));
			}
		}

		[Fact]
		public void FileTypeSetsTheEmbeddingChoicesAndThePerTrackTags()
		{
			using (var form = new MainForm())
			{
				// Individual locks the tag cue Yes choice and unlocks the per-track title and
				// track number boxes. Image reverses both, while tag log No stays locked under
				// either file type.
				Check(form, "flacFileTypeIndividualRadioButton");
				Assert.False(On(form, "tagCueYesRadioButton"));
				Assert.False(On(form, "tagLogNoRadioButton"));
				Assert.True(On(form, "flacTitleCheckBox"));
				Assert.True(On(form, "flacTracknumberCheckBox"));

				Check(form, "flacFileTypeImageRadioButton");
				Assert.True(On(form, "tagCueYesRadioButton"));
				Assert.True(On(form, "tagExeTextBox"));
				Assert.False(On(form, "tagLogNoRadioButton"));
				Assert.False(On(form, "flacTitleCheckBox"));
				Assert.False(On(form, "flacTracknumberCheckBox"));
			}
		}

		[Fact]
		public void MatchEacLocksTheSevenReplacementBoxes()
		{
			string[] boxes = { "Pipe", "Colon", "Asterisk", "QuestionMark", "GreaterThan", "LessThan", "ForwardSlash" };
			using (var form = new MainForm())
			{
				Check(form, "replacementEacNoRadioButton");
				foreach (string box in boxes)
					Assert.True(On(form, "replacement" + box + "TextBox"), box);
				// Match EAC Yes locks all seven boxes; the box name goes into each failure
				// message.
				Check(form, "replacementEacYesRadioButton");
				foreach (string box in boxes)
					Assert.False(On(form, "replacement" + box + "TextBox"), box);
			}
		}

		[Theory]
		[InlineData("flac")]
		[InlineData("mp3")]
		[InlineData("mpc")]
		[InlineData("ogg")]
		[InlineData("aac")]
		public void CommentCheckBoxFlipsItsTextBox(string format)
		{
			using (var form = new MainForm())
			{
				Get<CheckBox>(form, format + "CommentCheckBox").Checked = true;
				Assert.True(On(form, format + "CommentTextBox"));
				Get<CheckBox>(form, format + "CommentCheckBox").Checked = false;
				Assert.False(On(form, format + "CommentTextBox"));
			}
		}

		[Fact]
		public void CompressionSliderShowsItsValueInTheBox()
		{
			using (var form = new MainForm())
			{
				// Setting Value from code raises no Scroll event, so the handler is called
				// directly to copy 3 into the text box.
				Get<TrackBar>(form, "flacCompressionLevelTrackBar").Value = 3;
				Call(form, "FlacCompressionLevelTrackBarScroll");
				Assert.Equal("3", Get<TextBox>(form, "flacCompressionLevelTextBox").Text);
			}
		}

		[Fact]
		public void FileBrowseButtonFillsItsBoxUnlessCancelled()
		{
			string exe = NewFile("flac.exe", "");
			using (var form = new MainForm())
			{
				Get<OpenFileDialog>(form, "flacExeButtonOpenFileDialog").FileName = exe;
				// The dialog's FileName is set in advance, so cancelling must leave the box empty
				// and accepting must copy the whole path in.
				CallAnswering(form, "flacExeButton_Click", false);
				Assert.Equal("", Get<TextBox>(form, "flacExeTextBox").Text);
				CallAnswering(form, "flacExeButton_Click", true);
				Assert.Equal(exe, Get<TextBox>(form, "flacExeTextBox").Text);
			}
		}

		[Fact]
		public void FolderBrowseButtonFillsItsBoxUnlessCancelled()
		{
			using (var form = new MainForm())
			{
				// Follows the same pattern, using SelectedPath for the folder dialog.
				Get<FolderBrowserDialog>(form, "flacPathButtonFolderBrowserDialog").SelectedPath = Folder;
				CallAnswering(form, "flacPathButton_Click", false);
				Assert.Equal("", Get<TextBox>(form, "flacPathTextBox").Text);
				CallAnswering(form, "flacPathButton_Click", true);
				Assert.Equal(Folder, Get<TextBox>(form, "flacPathTextBox").Text);
			}
		}
	}
}
