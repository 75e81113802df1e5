/*
 * Fills the main window's controls from a settings file named flacattack.ini and starts the
 * application with that window. The constructor builds the controls first, then, only when the
 * file is found, assigns the ini field and reads one key per control. The reads are grouped into
 * FLAC, MP3, MPC, OGG and AAC blocks, followed by filename replacement, tag and cue settings. Text
 * keys go straight into text and combo boxes. Flag keys choose a checkbox state or one button of a
 * Yes/No radio pair. When the file is absent, every control keeps the state the designer code gave
 * it.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.IO;

using aejw.Ini;

namespace fagui
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Constructor
		/// <summary>
		/// InitializeComponent has to run first, because the controls assigned below do not exist
		/// until it creates them. When the settings file is missing, the whole if block is skipped,
		/// so the ini field is not assigned by this constructor and the controls show their
		/// designer values.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();
			// Path.GetFullPath resolves the bare file name against the process's current working
			// directory, not the folder of the executable. For example, if the program is started
			// from C:\music, it looks for C:\music\flacattack.ini.
			if (File.Exists(Path.GetFullPath("flacattack.ini")))
			{
				#region File exists, assume already initialized
				// The same resolved path is used for both the existence check and the reader, so
				// the controls load from the file that was just found.
				ini = new aejw.Ini.cIni(Path.GetFullPath("flacattack.ini"));

				#region FLAC Instances
				this.flacExeTextBox.Text = ini.ReadValue("FLAC_INFO","EXE","");
				this.flacPathTextBox.Text = ini.ReadValue("FLAC_INFO","PATH","");
				this.flacFilenameComboBox.Text = ini.ReadValue("FLAC_INFO","FILENAME","");
				// The comparison is exact and case-sensitive. Only the text image selects the
				// image radio button, while Image, a missing key or any other value selects the
				// individual-files button.
				if (ini.ReadValue("FLAC_INFO", "FILETYPE", "").ToString() == "image")
					this.flacFileTypeImageRadioButton.Checked = true;
				else
					this.flacFileTypeIndividualRadioButton.Checked = true;
				// The raw text is placed in the box first because the range check below reads it
				// back from the box's Text property.
				this.flacCompressionLevelTextBox.Text = ini.ReadValue("FLAC_INFO","COMPRESSION_LEVEL","");
				// A COMPRESSION_LEVEL that is missing, not a whole number or outside the track
				// bar's Minimum to Maximum leaves the slider where it is, and the read-only box
				// shows the slider's level again instead of the raw text.
				int level;
				if (int.TryParse(this.flacCompressionLevelTextBox.Text, out level) && level >= flacCompressionLevelTrackBar.Minimum && level <= flacCompressionLevelTrackBar.Maximum)
					flacCompressionLevelTrackBar.Value = level;
				else
					this.flacCompressionLevelTextBox.Text = flacCompressionLevelTrackBar.Value.ToString();
				// Checkbox flags are lowered before the comparison, so both y and Y tick the box.
				// Any other text, such as yes or 1, clears it.
				if (ini.ReadValue("FLAC_INFO","VERIFY","").ToLower() == "y")
					this.flacVerifyCheckBox.Checked = true;
				else
					this.flacVerifyCheckBox.Checked = false;
				if (ini.ReadValue("FLAC_INFO","ARTIST_TAG","").ToLower() == "y")
					this.flacArtistCheckBox.Checked = true;
				else
					this.flacArtistCheckBox.Checked = false;
				if (ini.ReadValue("FLAC_INFO","ALBUM_TAG","").ToLower() == "y")
					this.flacAlbumCheckBox.Checked = true;
				else
					this.flacAlbumCheckBox.Checked = false;
				if (ini.ReadValue("FLAC_INFO","TITLE_TAG","").ToLower() == "y")
					this.flacTitleCheckBox.Checked = true;
				else
					this.flacTitleCheckBox.Checked = false;
				if (ini.ReadValue("FLAC_INFO","DATE_TAG","").ToLower() == "y")
					this.flacDateCheckBox.Checked = true;
				else
					this.flacDateCheckBox.Checked = false;
				if (ini.ReadValue("FLAC_INFO","GENRE_TAG","").ToLower() == "y")
					this.flacGenreCheckBox.Checked = true;
				else
					this.flacGenreCheckBox.Checked = false;
				if (ini.ReadValue("FLAC_INFO","TRACKNUMBER_TAG","").ToLower() == "y")
					this.flacTracknumberCheckBox.Checked = true;
				else
					this.flacTracknumberCheckBox.Checked = false;
				if (ini.ReadValue("FLAC_INFO","COMMENT_TAG","").ToLower() == "y")
					this.flacCommentCheckBox.Checked = true;
				else
					this.flacCommentCheckBox.Checked = false;
				this.flacCommentTextBox.Text = ini.ReadValue("FLAC_INFO","COMMENT","");
				this.flacOptionsTextBox.Text = ini.ReadValue("FLAC_INFO","OTHER_OPTIONS","");
				// Unlike the checkbox flags, these radio-pair flags are compared without ToLower.
				// A stored Y therefore selects the No button, and only a lowercase y selects Yes.
				if (ini.ReadValue("METAFLAC_INFO","USE","") == "y")
					this.flacReplaygainYesRadioButton.Checked = true;
				else
					this.flacReplaygainNoRadioButton.Checked = true;
				this.flacReplaygainExeTextBox.Text = ini.ReadValue("METAFLAC_INFO","EXE","");
				this.flacReplaygainOptionsTextBox.Text = ini.ReadValue("METAFLAC_INFO","OPTIONS","");
				// LOG_INFO is one section shared by all five formats. The keys are told apart by a
				// prefix (FLAC_, MP3_, MPC_, OGG_, AAC_), so renaming a key here means matching it
				// wherever the file is written.
				if (ini.ReadValue("LOG_INFO","FLAC_LOG_USE","") == "y")
					this.flacLogYesRadioButton.Checked = true;
				else
					this.flacLogNoRadioButton.Checked = true;
				this.flacLogPathTextBox.Text = ini.ReadValue("LOG_INFO","FLAC_LOG_PATH","");
				this.flacLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO","FLAC_LOG_FILENAME","");
				#endregion

				#region MP3 Instances
				// The MP3 block follows the FLAC pattern but has no file-type or verify setting.
				// Its COMPRESSION_LEVEL goes straight into a combo box's text with no numeric or
				// range check, so any stored string is shown as is.
				if (ini.ReadValue("MP3_INFO","USE","") == "y")
					this.mp3EnabledYesRadioButton.Checked = true;
				else
					this.mp3EnabledNoRadioButton.Checked = true;
				this.mp3ExeTextBox.Text = ini.ReadValue("MP3_INFO","EXE","");
				this.mp3PathTextBox.Text = ini.ReadValue("MP3_INFO","PATH","");
				this.mp3FilenameComboBox.Text = ini.ReadValue("MP3_INFO","FILENAME","");
				this.mp3CompressionLevelComboBox.Text = ini.ReadValue("MP3_INFO","COMPRESSION_LEVEL","");
				if (ini.ReadValue("MP3_INFO","ARTIST_TAG","").ToLower() == "y")
					this.mp3ArtistCheckBox.Checked = true;
				else
					this.mp3ArtistCheckBox.Checked = false;
				if (ini.ReadValue("MP3_INFO","ALBUM_TAG","").ToLower() == "y")
					this.mp3AlbumCheckBox.Checked = true;
				else
					this.mp3AlbumCheckBox.Checked = false;
				if (ini.ReadValue("MP3_INFO","TITLE_TAG","").ToLower() == "y")
					this.mp3TitleCheckBox.Checked = true;
				else
					this.mp3TitleCheckBox.Checked = false;
				if (ini.ReadValue("MP3_INFO","DATE_TAG","").ToLower() == "y")
					this.mp3DateCheckBox.Checked = true;
				else
					this.mp3DateCheckBox.Checked = false;
				if (ini.ReadValue("MP3_INFO","GENRE_TAG","").ToLower() == "y")
					this.mp3GenreCheckBox.Checked = true;
				else
					this.mp3GenreCheckBox.Checked = false;
				if (ini.ReadValue("MP3_INFO","TRACKNUMBER_TAG","").ToLower() == "y")
					this.mp3TracknumberCheckBox.Checked = true;
				else
					this.mp3TracknumberCheckBox.Checked = false;
				if (ini.ReadValue("MP3_INFO","COMMENT_TAG","").ToLower() == "y")
					this.mp3CommentCheckBox.Checked = true;
				else
					this.mp3CommentCheckBox.Checked = false;
				this.mp3CommentTextBox.Text = ini.ReadValue("MP3_INFO","COMMENT","");
				this.mp3OptionsTextBox.Text = ini.ReadValue("MP3_INFO","OTHER_OPTIONS","");
				// The MP3 gain settings come from their own MP3GAIN_INFO section rather than from
				// MP3_INFO. The same split by section applies to the gain tool of each format.
				if (ini.ReadValue("MP3GAIN_INFO","USE","") == "y")
					this.mp3ReplaygainYesRadioButton.Checked = true;
				else
					this.mp3ReplaygainNoRadioButton.Checked = true;
				this.mp3ReplaygainExeTextBox.Text = ini.ReadValue("MP3GAIN_INFO","EXE","");
				this.mp3ReplaygainOptionsTextBox.Text = ini.ReadValue("MP3GAIN_INFO","OPTIONS","");
				if (ini.ReadValue("LOG_INFO","MP3_LOG_USE","") == "y")
					this.mp3LogYesRadioButton.Checked = true;
				else
					this.mp3LogNoRadioButton.Checked = true;
				this.mp3LogPathTextBox.Text = ini.ReadValue("LOG_INFO","MP3_LOG_PATH","");
				this.mp3LogFilenameComboBox.Text = ini.ReadValue("LOG_INFO","MP3_LOG_FILENAME","");
				#endregion

				#region MPC Instances
				// The MPC block has the same key layout as the MP3 block, with each key read from
				// MPC_INFO instead.
				if (ini.ReadValue("MPC_INFO","USE","") == "y")
					this.mpcEnabledYesRadioButton.Checked = true;
				else
					this.mpcEnabledNoRadioButton.Checked = true;
				this.mpcExeTextBox.Text = ini.ReadValue("MPC_INFO","EXE","");
				this.mpcPathTextBox.Text = ini.ReadValue("MPC_INFO","PATH","");
				this.mpcFilenameComboBox.Text = ini.ReadValue("MPC_INFO","FILENAME","");
				this.mpcCompressionLevelComboBox.Text = ini.ReadValue("MPC_INFO","COMPRESSION_LEVEL","");
				if (ini.ReadValue("MPC_INFO","ARTIST_TAG","").ToLower() == "y")
					this.mpcArtistCheckBox.Checked = true;
				else
					this.mpcArtistCheckBox.Checked = false;
				if (ini.ReadValue("MPC_INFO","ALBUM_TAG","").ToLower() == "y")
					this.mpcAlbumCheckBox.Checked = true;
				else
					this.mpcAlbumCheckBox.Checked = false;
				if (ini.ReadValue("MPC_INFO","TITLE_TAG","").ToLower() == "y")
					this.mpcTitleCheckBox.Checked = true;
				else
					this.mpcTitleCheckBox.Checked = false;
				if (ini.ReadValue("MPC_INFO","DATE_TAG","").ToLower() == "y")
					this.mpcDateCheckBox.Checked = true;
				else
					this.mpcDateCheckBox.Checked = false;
				if (ini.ReadValue("MPC_INFO","GENRE_TAG","").ToLower() == "y")
					this.mpcGenreCheckBox.Checked = true;
				else
					this.mpcGenreCheckBox.Checked = false;
				if (ini.ReadValue("MPC_INFO","TRACKNUMBER_TAG","").ToLower() == "y")
					this.mpcTracknumberCheckBox.Checked = true;
				else
					this.mpcTracknumberCheckBox.Checked = false;
				if (ini.ReadValue("MPC_INFO","COMMENT_TAG","").ToLower() == "y")
					this.mpcCommentCheckBox.Checked = true;
				else
					this.mpcCommentCheckBox.Checked = false;
				this.mpcCommentTextBox.Text = ini.ReadValue("MPC_INFO","COMMENT","");
				this.mpcOptionsTextBox.Text = ini.ReadValue("MPC_INFO","OTHER_OPTIONS","");
				// The MPC gain settings are read from a section named REPLAYGAIN_INFO, not from a
				// section with an MPC prefix. Keep this name in step with the code that writes the
				// file.
				if (ini.ReadValue("REPLAYGAIN_INFO","USE","") == "y")
					this.mpcReplaygainYesRadioButton.Checked = true;
				else
					this.mpcReplaygainNoRadioButton.Checked = true;
				this.mpcReplaygainExeTextBox.Text = ini.ReadValue("REPLAYGAIN_INFO","EXE","");
				this.mpcReplaygainOptionsTextBox.Text = ini.ReadValue("REPLAYGAIN_INFO","OPTIONS","");
				if (ini.ReadValue("LOG_INFO","MPC_LOG_USE","") == "y")
					this.mpcLogYesRadioButton.Checked = true;
				else
					this.mpcLogNoRadioButton.Checked = true;
				this.mpcLogPathTextBox.Text = ini.ReadValue("LOG_INFO","MPC_LOG_PATH","");
				this.mpcLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO","MPC_LOG_FILENAME","");
				#endregion

				#region OGG Instances
				// The OGG block repeats the same layout from OGG_INFO, with its own compression
				// combo box and checkbox set.
				if (ini.ReadValue("OGG_INFO","USE","") == "y")
					this.oggEnabledYesRadioButton.Checked = true;
				else
					this.oggEnabledNoRadioButton.Checked = true;
				this.oggExeTextBox.Text = ini.ReadValue("OGG_INFO","EXE","");
				this.oggPathTextBox.Text = ini.ReadValue("OGG_INFO","PATH","");
				this.oggFilenameComboBox.Text = ini.ReadValue("OGG_INFO","FILENAME","");
				this.oggCompressionLevelComboBox.Text = ini.ReadValue("OGG_INFO","COMPRESSION_LEVEL","");
				if (ini.ReadValue("OGG_INFO","ARTIST_TAG","").ToLower() == "y")
					this.oggArtistCheckBox.Checked = true;
				else
					this.oggArtistCheckBox.Checked = false;
				if (ini.ReadValue("OGG_INFO","ALBUM_TAG","").ToLower() == "y")
					this.oggAlbumCheckBox.Checked = true;
				else
					this.oggAlbumCheckBox.Checked = false;
				if (ini.ReadValue("OGG_INFO","TITLE_TAG","").ToLower() == "y")
					this.oggTitleCheckBox.Checked = true;
				else
					this.oggTitleCheckBox.Checked = false;
				if (ini.ReadValue("OGG_INFO","DATE_TAG","").ToLower() == "y")
					this.oggDateCheckBox.Checked = true;
				else
					this.oggDateCheckBox.Checked = false;
				if (ini.ReadValue("OGG_INFO","GENRE_TAG","").ToLower() == "y")
					this.oggGenreCheckBox.Checked = true;
				else
					this.oggGenreCheckBox.Checked = false;
				if (ini.ReadValue("OGG_INFO","TRACKNUMBER_TAG","").ToLower() == "y")
					this.oggTracknumberCheckBox.Checked = true;
				else
					this.oggTracknumberCheckBox.Checked = false;
				if (ini.ReadValue("OGG_INFO","COMMENT_TAG","").ToLower() == "y")
					this.oggCommentCheckBox.Checked = true;
				else
					this.oggCommentCheckBox.Checked = false;
				this.oggCommentTextBox.Text = ini.ReadValue("OGG_INFO","COMMENT","");
				this.oggOptionsTextBox.Text = ini.ReadValue("OGG_INFO","OTHER_OPTIONS","");
				// The OGG gain settings use the VORBISGAIN_INFO section.
				if (ini.ReadValue("VORBISGAIN_INFO","USE","") == "y")
					this.oggReplaygainYesRadioButton.Checked = true;
				else
					this.oggReplaygainNoRadioButton.Checked = true;
				this.oggReplaygainExeTextBox.Text = ini.ReadValue("VORBISGAIN_INFO","EXE","");
				this.oggReplaygainOptionsTextBox.Text = ini.ReadValue("VORBISGAIN_INFO","OPTIONS","");
				if (ini.ReadValue("LOG_INFO","OGG_LOG_USE","") == "y")
					this.oggLogYesRadioButton.Checked = true;
				else
					this.oggLogNoRadioButton.Checked = true;
				this.oggLogPathTextBox.Text = ini.ReadValue("LOG_INFO","OGG_LOG_PATH","");
				this.oggLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO","OGG_LOG_FILENAME","");
				#endregion

				#region AAC Instances
				// The AAC block is the only one that also reads an EXTENSION key, placed into its
				// own combo box before the compression level.
				if (ini.ReadValue("AAC_INFO","USE","") == "y")
					this.aacEnabledYesRadioButton.Checked = true;
				else
					this.aacEnabledNoRadioButton.Checked = true;
				this.aacExeTextBox.Text = ini.ReadValue("AAC_INFO","EXE","");
				this.aacPathTextBox.Text = ini.ReadValue("AAC_INFO","PATH","");
				this.aacFilenameComboBox.Text = ini.ReadValue("AAC_INFO","FILENAME","");
				this.aacExtensionComboBox.Text = ini.ReadValue("AAC_INFO","EXTENSION","");
				this.aacCompressionLevelComboBox.Text = ini.ReadValue("AAC_INFO","COMPRESSION_LEVEL","");
				if (ini.ReadValue("AAC_INFO","ARTIST_TAG","").ToLower() == "y")
					this.aacArtistCheckBox.Checked = true;
				else
					this.aacArtistCheckBox.Checked = false;
				if (ini.ReadValue("AAC_INFO","ALBUM_TAG","").ToLower() == "y")
					this.aacAlbumCheckBox.Checked = true;
				else
					this.aacAlbumCheckBox.Checked = false;
				if (ini.ReadValue("AAC_INFO","TITLE_TAG","").ToLower() == "y")
					this.aacTitleCheckBox.Checked = true;
				else
					this.aacTitleCheckBox.Checked = false;
				if (ini.ReadValue("AAC_INFO","DATE_TAG","").ToLower() == "y")
					this.aacDateCheckBox.Checked = true;
				else
					this.aacDateCheckBox.Checked = false;
				if (ini.ReadValue("AAC_INFO","GENRE_TAG","").ToLower() == "y")
					this.aacGenreCheckBox.Checked = true;
				else
					this.aacGenreCheckBox.Checked = false;
				if (ini.ReadValue("AAC_INFO","TRACKNUMBER_TAG","").ToLower() == "y")
					this.aacTracknumberCheckBox.Checked = true;
				else
					this.aacTracknumberCheckBox.Checked = false;
				if (ini.ReadValue("AAC_INFO","COMMENT_TAG","").ToLower() == "y")
					this.aacCommentCheckBox.Checked = true;
				else
					this.aacCommentCheckBox.Checked = false;
				this.aacCommentTextBox.Text = ini.ReadValue("AAC_INFO","COMMENT","");
				this.aacOptionsTextBox.Text = ini.ReadValue("AAC_INFO","OTHER_OPTIONS","");
				// The AAC gain settings use the AACGAIN_INFO section.
				if (ini.ReadValue("AACGAIN_INFO","USE","") == "y")
					this.aacReplaygainYesRadioButton.Checked = true;
				else
					this.aacReplaygainNoRadioButton.Checked = true;
				this.aacReplaygainExeTextBox.Text = ini.ReadValue("AACGAIN_INFO","EXE","");
				this.aacReplaygainOptionsTextBox.Text = ini.ReadValue("AACGAIN_INFO","OPTIONS","");
				if (ini.ReadValue("LOG_INFO","AAC_LOG_USE","") == "y")
					this.aacLogYesRadioButton.Checked = true;
				else
					this.aacLogNoRadioButton.Checked = true;
				this.aacLogPathTextBox.Text = ini.ReadValue("LOG_INFO","AAC_LOG_PATH","");
				this.aacLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO","AAC_LOG_FILENAME","");
				#endregion

				#region Replacement
				// The default here is reversed compared with the other radio pairs. Only an exact
				// lowercase n selects No, and a missing key, Y, N or any other text selects Yes.
				if (ini.ReadValue("REPLACEMENT_INFO","MATCH_EAC","") == "n")
					this.replacementEacNoRadioButton.Checked = true;
				else
					this.replacementEacYesRadioButton.Checked = true;
				// Each replacement key's text is copied unchanged into the box for the character
				// it names. Nothing checks the text's length or whether it contains characters
				// that are themselves invalid in file names.
				this.replacementAsteriskTextBox.Text = ini.ReadValue("REPLACEMENT_INFO","ASTERISK","");
				this.replacementPipeTextBox.Text = ini.ReadValue("REPLACEMENT_INFO","PIPE","");
				this.replacementForwardSlashTextBox.Text = ini.ReadValue("REPLACEMENT_INFO","FORWARD_SLASH","");
				this.replacementColonTextBox.Text = ini.ReadValue("REPLACEMENT_INFO","COLON","");
				this.replacementQuestionMarkTextBox.Text = ini.ReadValue("REPLACEMENT_INFO","QUESTION_MARK","");
				this.replacementLessThanTextBox.Text = ini.ReadValue("REPLACEMENT_INFO","LESS_THAN","");
				this.replacementGreaterThanTextBox.Text = ini.ReadValue("REPLACEMENT_INFO","GREATER_THAN","");
				#endregion

				#region Tag
				// The two DELETE_ flags from TAG_INFO drive radio pairs whose names carry the flac
				// prefix, while the two EMBED_ flags drive the tag-named pairs. All four use the
				// same case-sensitive y test.
				if (ini.ReadValue("TAG_INFO","DELETE_CUE","") == "y")
					this.flacDeleteCueYesRadioButton.Checked = true;
				else
					this.flacDeleteCueNoRadioButton.Checked = true;
				if (ini.ReadValue("TAG_INFO","DELETE_LOG","") == "y")
					this.flacDeleteLogYesRadioButton.Checked = true;
				else
					this.flacDeleteLogNoRadioButton.Checked = true;
				if (ini.ReadValue("TAG_INFO","EMBED_CUE","") == "y")
					this.tagCueYesRadioButton.Checked = true;
				else
					this.tagCueNoRadioButton.Checked = true;
				if (ini.ReadValue("TAG_INFO","EMBED_LOG","") == "y")
					this.tagLogYesRadioButton.Checked = true;
				else
					this.tagLogNoRadioButton.Checked = true;
				// The EXE path in TAG_INFO is shown as stored, with no check that the file exists.
				this.tagExeTextBox.Text = ini.ReadValue("TAG_INFO","EXE","");
				#endregion

				#region CUE
				// Only the cue file name pattern is read from CUE_INFO. It goes into a combo box,
				// so a value that is not in its list still shows as typed text.
				this.cueFilenameComboBox.Text = ini.ReadValue("CUE_INFO","FILENAME","");
				#endregion


			#endregion
			}
		}
		#endregion

		#region Entrypoint
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for features such as
		/// the clipboard and common dialogs, so this attribute must stay on the entry point.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			// Application.Run shows the new form and runs the message loop until that form closes.
			// All of the settings loading above therefore happens before the window first appears.
			Application.Run(new MainForm());
		}
		#endregion

	}
}
