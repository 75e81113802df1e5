/*
 * Keeps the main window's encoder settings consistent by turning controls on or off as radio
 * buttons change, and fills path text boxes from file and folder dialogs. The mpc, ogg and aac
 * encoders each have a Yes handler and a No handler. The Yes handler enables that encoder's
 * controls and re-checks the choices they depend on: the comment check box, replaygain Yes, the
 * encoder's own log Yes and the FLAC log Yes. The No handler disables every one of those controls.
 * The replaygain handlers toggle the replaygain exe and options fields, and each Yes one acts only
 * while its encoder is enabled; all state lives in the controls' Checked and Enabled properties.
 */
using System;
using System.Windows.Forms;

namespace fagui
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Turns on the mpc controls that depend on nothing else; the dependent ones are restored
		/// only if their own radio or check box allows it.
		/// </summary>
		void mpcEnabledYesRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			mpcExeTextBox.Enabled = true;
			mpcOptionsTextBox.Enabled = true;
			mpcPathTextBox.Enabled = true;
			mpcFilenameComboBox.Enabled = true;
			mpcExeButton.Enabled = true;
			mpcPathButton.Enabled = true;
			// The comment text box follows its check box, so switching the encoder back on does
			// not open a comment box the user had left unticked.
			if (mpcCommentCheckBox.Checked == false) {
				mpcCommentTextBox.Enabled = false;
			}
			else
			{
				mpcCommentTextBox.Enabled = true;
			}
			mpcReplaygainYesRadioButton.Enabled = true;
			mpcReplaygainNoRadioButton.Enabled = true;
			mpcArtistCheckBox.Enabled = true;
			mpcAlbumCheckBox.Enabled = true;
			mpcTitleCheckBox.Enabled = true;
			mpcGenreCheckBox.Enabled = true;
			mpcDateCheckBox.Enabled = true;
			mpcCommentCheckBox.Enabled = true;
			mpcTracknumberCheckBox.Enabled = true;
			mpcCompressionLevelComboBox.Enabled = true;
			// The replaygain exe and options fields come back only with replaygain Yes selected;
			// otherwise they stay disabled as the No handler or the replaygain No handler left
			// them.
			if (mpcReplaygainYesRadioButton.Checked)
			{
				mpcReplaygainExeTextBox.Enabled = true;
				mpcReplaygainExeButton.Enabled = true;
				mpcReplaygainOptionsTextBox.Enabled = true;
			}
			// Log path fields open only if this encoder's log Yes is checked and FLAC logging is on.
			if (mpcLogYesRadioButton.Checked && flacLogYesRadioButton.Checked)
			{
				mpcLogPathTextBox.Enabled = true;
				mpcLogPathButton.Enabled = true;
				mpcLogFilenameComboBox.Enabled = true;
			}
			// The log Yes/No pair is usable only while FLAC logging is Yes. For example, with FLAC
			// log No and mpc log Yes, both the pair and the log path fields stay disabled.
			if (flacLogYesRadioButton.Checked)
			{
				mpcLogYesRadioButton.Enabled = true;
				mpcLogNoRadioButton.Enabled = true;
			}
		}
		
		/// <summary>
		/// Disables every control the Yes handler can enable, whatever the replaygain, log or
		/// comment choices are, so reopening them always goes through the Yes handler's checks.
		/// </summary>
		void mpcEnabledNoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			mpcExeTextBox.Enabled = false;
			mpcOptionsTextBox.Enabled = false;
			mpcPathTextBox.Enabled = false;
			mpcFilenameComboBox.Enabled = false;
			mpcExeButton.Enabled = false;
			mpcPathButton.Enabled = false;
			// Disabled even when the comment check box is ticked; the Yes handler reopens it from
			// the check box's state.
			mpcCommentTextBox.Enabled = false;
			mpcReplaygainYesRadioButton.Enabled = false;
			mpcReplaygainNoRadioButton.Enabled = false;
			mpcReplaygainExeTextBox.Enabled = false;
			mpcReplaygainExeButton.Enabled = false;
			mpcReplaygainOptionsTextBox.Enabled = false;
			mpcLogYesRadioButton.Enabled = false;
			mpcLogNoRadioButton.Enabled = false;
			mpcLogPathTextBox.Enabled = false;
			mpcLogPathButton.Enabled = false;
			mpcLogFilenameComboBox.Enabled = false;
			mpcArtistCheckBox.Enabled = false;
			mpcAlbumCheckBox.Enabled = false;
			mpcTitleCheckBox.Enabled = false;
			mpcGenreCheckBox.Enabled = false;
			mpcDateCheckBox.Enabled = false;
			mpcCommentCheckBox.Enabled = false;
			mpcTracknumberCheckBox.Enabled = false;
			mpcCompressionLevelComboBox.Enabled = false;
		}

		// ============================ lame/mp3 control event handlers ============================
		
		void mp3ExeButton_Click(object sender, EventArgs e)
		{
			// Only an OK result copies the chosen file name; a cancelled dialog leaves the
			// existing text as it was.
			if (mp3ExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
				mp3ExeTextBox.Text = mp3ExeButtonOpenFileDialog.FileName;
		}
		
		void mp3PathButton_Click(object sender, EventArgs e)
		{
			// The selected folder replaces the output path text only on OK.
			if (mp3PathButtonFolderBrowserDialog.ShowDialog() == DialogResult.OK)
				mp3PathTextBox.Text = mp3PathButtonFolderBrowserDialog.SelectedPath;
		}
		
		/// <summary>
		/// Same pattern as the mp3 exe button, for the mpc executable path.
		/// </summary>
		void mpcExeButton_Click(object sender, EventArgs e)
		{
			if (mpcExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
				mpcExeTextBox.Text = mpcExeButtonOpenFileDialog.FileName;
		}
		
		/// <summary>
		/// Same pattern as the mp3 path button, for the mpc output folder.
		/// </summary>
		void mpcPathButton_Click(object sender, EventArgs e)
		{
			if (mpcPathButtonFolderBrowserDialog.ShowDialog() == DialogResult.OK)
				mpcPathTextBox.Text = mpcPathButtonFolderBrowserDialog.SelectedPath;
		}
		
		// ============================ oggenc control event handlers ============================
		
		void oggEnabledYesRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Mirrors the mpc Yes handler for the ogg controls, with the same comment, replaygain
			// and log dependencies.
			oggExeTextBox.Enabled = true;
			oggOptionsTextBox.Enabled = true;
			oggPathTextBox.Enabled = true;
			oggFilenameComboBox.Enabled = true;
			oggExeButton.Enabled = true;
			oggPathButton.Enabled = true;
			// Keeps the comment text box in step with the comment check box.
			if (oggCommentCheckBox.Checked == false) {
				oggCommentTextBox.Enabled = false;
			}
			else
			{
				oggCommentTextBox.Enabled = true;
			}
			oggReplaygainYesRadioButton.Enabled = true;
			oggReplaygainNoRadioButton.Enabled = true;
			oggArtistCheckBox.Enabled = true;
			oggAlbumCheckBox.Enabled = true;
			oggTitleCheckBox.Enabled = true;
			oggGenreCheckBox.Enabled = true;
			oggDateCheckBox.Enabled = true;
			oggCommentCheckBox.Enabled = true;
			oggTracknumberCheckBox.Enabled = true;
			oggCompressionLevelComboBox.Enabled = true;
			if (oggReplaygainYesRadioButton.Checked)
			{
				oggReplaygainExeTextBox.Enabled = true;
				oggReplaygainExeButton.Enabled = true;
				oggReplaygainOptionsTextBox.Enabled = true;
			}
			// Same gate as the mpc handler: encoder log Yes must be checked and FLAC logging must be
			// on.
			if (oggLogYesRadioButton.Checked && flacLogYesRadioButton.Checked)
			{
				oggLogPathTextBox.Enabled = true;
				oggLogPathButton.Enabled = true;
				oggLogFilenameComboBox.Enabled = true;
			}
			if (flacLogYesRadioButton.Checked)
			{
				oggLogYesRadioButton.Enabled = true;
				oggLogNoRadioButton.Enabled = true;
			}
		}
		
		/// <summary>
		/// Disables all ogg controls regardless of their dependent choices, like the mpc No
		/// handler.
		/// </summary>
		void oggEnabledNoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			oggExeTextBox.Enabled = false;
			oggOptionsTextBox.Enabled = false;
			oggPathTextBox.Enabled = false;
			oggFilenameComboBox.Enabled = false;
			oggExeButton.Enabled = false;
			oggPathButton.Enabled = false;
			oggCommentTextBox.Enabled = false;
			oggReplaygainYesRadioButton.Enabled = false;
			oggReplaygainNoRadioButton.Enabled = false;
			oggReplaygainExeTextBox.Enabled = false;
			oggReplaygainExeButton.Enabled = false;
			oggReplaygainOptionsTextBox.Enabled = false;
			oggLogYesRadioButton.Enabled = false;
			oggLogNoRadioButton.Enabled = false;
			oggLogPathTextBox.Enabled = false;
			oggLogPathButton.Enabled = false;
			oggLogFilenameComboBox.Enabled = false;
			oggArtistCheckBox.Enabled = false;
			oggAlbumCheckBox.Enabled = false;
			oggTitleCheckBox.Enabled = false;
			oggGenreCheckBox.Enabled = false;
			oggDateCheckBox.Enabled = false;
			oggCommentCheckBox.Enabled = false;
			oggTracknumberCheckBox.Enabled = false;
			oggCompressionLevelComboBox.Enabled = false;
		}
		
		void oggExeButton_Click(object sender, EventArgs e)
		{
			// Copies the picked ogg executable path only when the dialog returns OK.
			if (oggExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
				oggExeTextBox.Text = oggExeButtonOpenFileDialog.FileName;
		}
		
		void oggPathButton_Click(object sender, EventArgs e)
		{
			// Copies the picked ogg output folder only when the dialog returns OK.
			if (oggPathButtonFolderBrowserDialog.ShowDialog() == DialogResult.OK)
				oggPathTextBox.Text = oggPathButtonFolderBrowserDialog.SelectedPath;
		}
		
		/// <summary>
		/// Matches the mpc and ogg Yes handlers, and additionally enables the aac extension combo
		/// box, which the other two encoders do not have.
		/// </summary>
		void AacEnabledYesRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			aacExeTextBox.Enabled = true;
			aacOptionsTextBox.Enabled = true;
			aacPathTextBox.Enabled = true;
			aacFilenameComboBox.Enabled = true;
			aacExeButton.Enabled = true;
			aacPathButton.Enabled = true;
			aacExtensionComboBox.Enabled = true;
			// Comment text box state mirrors the comment check box.
			if (aacCommentCheckBox.Checked == false) {
				aacCommentTextBox.Enabled = false;
			}
			else
			{
				aacCommentTextBox.Enabled = true;
			}
			aacReplaygainYesRadioButton.Enabled = true;
			aacReplaygainNoRadioButton.Enabled = true;
			aacArtistCheckBox.Enabled = true;
			aacAlbumCheckBox.Enabled = true;
			aacTitleCheckBox.Enabled = true;
			aacGenreCheckBox.Enabled = true;
			aacDateCheckBox.Enabled = true;
			aacCommentCheckBox.Enabled = true;
			aacTracknumberCheckBox.Enabled = true;
			aacCompressionLevelComboBox.Enabled = true;
			if (aacReplaygainYesRadioButton.Checked)
			{
				aacReplaygainExeTextBox.Enabled = true;
				aacReplaygainExeButton.Enabled = true;
				aacReplaygainOptionsTextBox.Enabled = true;
			}
			// Same gate on logging as the other encoders. The FLAC log choice must be Yes.
			if (aacLogYesRadioButton.Checked && flacLogYesRadioButton.Checked)
			{
				aacLogPathTextBox.Enabled = true;
				aacLogPathButton.Enabled = true;
				aacLogFilenameComboBox.Enabled = true;
			}
			if (flacLogYesRadioButton.Checked)
			{
				aacLogYesRadioButton.Enabled = true;
				aacLogNoRadioButton.Enabled = true;
			}
		}
		
		/// <summary>
		/// Disables all aac controls, including the extension combo box the Yes handler enables.
		/// </summary>
		void AacEnabledNoRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			aacExeTextBox.Enabled = false;
			aacOptionsTextBox.Enabled = false;
			aacPathTextBox.Enabled = false;
			aacFilenameComboBox.Enabled = false;
			aacExeButton.Enabled = false;
			aacPathButton.Enabled = false;
			aacCommentTextBox.Enabled = false;
			aacExtensionComboBox.Enabled = false;
			aacReplaygainYesRadioButton.Enabled = false;
			aacReplaygainNoRadioButton.Enabled = false;
			aacReplaygainExeTextBox.Enabled = false;
			aacReplaygainExeButton.Enabled = false;
			aacReplaygainOptionsTextBox.Enabled = false;
			aacLogYesRadioButton.Enabled = false;
			aacLogNoRadioButton.Enabled = false;
			aacLogPathTextBox.Enabled = false;
			aacLogPathButton.Enabled = false;
			aacLogFilenameComboBox.Enabled = false;
			aacArtistCheckBox.Enabled = false;
			aacAlbumCheckBox.Enabled = false;
			aacTitleCheckBox.Enabled = false;
			aacGenreCheckBox.Enabled = false;
			aacDateCheckBox.Enabled = false;
			aacCommentCheckBox.Enabled = false;
			aacTracknumberCheckBox.Enabled = false;
			aacCompressionLevelComboBox.Enabled = false;
		}

		/// <summary>
		/// While the EAC Yes choice is selected, the seven per-character replacement boxes
		/// (asterisk, pipe, forward slash, colon, question mark, less-than, greater-than) are
		/// disabled.
		/// </summary>
		void ReplacementEacYesRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			replacementAsteriskTextBox.Enabled = false;
			replacementPipeTextBox.Enabled = false;
			replacementForwardSlashTextBox.Enabled = false;
			replacementColonTextBox.Enabled = false;
			replacementQuestionMarkTextBox.Enabled = false;
			replacementLessThanTextBox.Enabled = false;
			replacementGreaterThanTextBox.Enabled = false;
		}
		
		/// <summary>
		/// The EAC No choice reopens the same seven replacement boxes so each character's
		/// substitute can be edited.
		/// </summary>
		void ReplacementEacNoRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			replacementAsteriskTextBox.Enabled = true;
			replacementPipeTextBox.Enabled = true;
			replacementForwardSlashTextBox.Enabled = true;
			replacementColonTextBox.Enabled = true;
			replacementQuestionMarkTextBox.Enabled = true;
			replacementLessThanTextBox.Enabled = true;
			replacementGreaterThanTextBox.Enabled = true;
		}

		void flacReplaygainExeButton_Click(object sender, EventArgs e)
		{
			// Fills the FLAC replaygain executable path only on an OK result.
			if (flacReplaygainExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
				flacReplaygainExeTextBox.Text = flacReplaygainExeButtonOpenFileDialog.FileName;
		}

		void mpcReplaygainExeButton_Click(object sender, EventArgs e)
		{
			// Fills the mpc replaygain executable path only on an OK result.
			if (mpcReplaygainExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
				mpcReplaygainExeTextBox.Text = mpcReplaygainExeButtonOpenFileDialog.FileName;
		}
		
		void mp3ReplaygainExeButton_Click(object sender, EventArgs e)
		{
			// Fills the mp3 replaygain executable path only on an OK result.
			if (mp3ReplaygainExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
				mp3ReplaygainExeTextBox.Text = mp3ReplaygainExeButtonOpenFileDialog.FileName;
		}

		void oggReplaygainExeButton_Click(object sender, EventArgs e)
		{
			// Fills the ogg replaygain executable path only on an OK result.
			if (oggReplaygainExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
				oggReplaygainExeTextBox.Text = oggReplaygainExeButtonOpenFileDialog.FileName;
		}
		
		void oggReplaygainYesRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Checks that the ogg encoder is enabled before opening the replaygain fields. If
			// replaygain Yes is chosen while the encoder is off, the fields stay disabled until
			// the encoder's Yes handler restores them.
			if (oggEnabledYesRadioButton.Checked)
			{
				oggReplaygainExeTextBox.Enabled = true;
				oggReplaygainExeButton.Enabled = true;
				oggReplaygainOptionsTextBox.Enabled = true;
			}
		}
		
		void mpcReplaygainYesRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Checks that the mpc encoder is enabled first, like the ogg replaygain Yes handler.
			if (mpcEnabledYesRadioButton.Checked)
			{
				mpcReplaygainExeTextBox.Enabled = true;
				mpcReplaygainExeButton.Enabled = true;
				mpcReplaygainOptionsTextBox.Enabled = true;
			}
		}
		
		void mp3ReplaygainYesRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Opens the mp3 replaygain fields only while the mp3 encoder is enabled.
			if (mp3EnabledYesRadioButton.Checked)
			{
				mp3ReplaygainExeTextBox.Enabled = true;
				mp3ReplaygainExeButton.Enabled = true;
				mp3ReplaygainOptionsTextBox.Enabled = true;
			}
		}
		
		/// <summary>
		/// Unlike the other replaygain Yes handlers, this one has no encoder-enabled check; it
		/// always opens the three FLAC replaygain fields.
		/// </summary>
		void flacReplaygainYesRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			flacReplaygainExeTextBox.Enabled = true;
			flacReplaygainExeButton.Enabled = true;
			flacReplaygainOptionsTextBox.Enabled = true;
		}
		
		void oggReplaygainNoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// The No handlers disable the replaygain fields without checking whether the encoder
			// is enabled.
			oggReplaygainExeTextBox.Enabled = false;
			oggReplaygainExeButton.Enabled = false;
			oggReplaygainOptionsTextBox.Enabled = false;
		}
		
		void mpcReplaygainNoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			mpcReplaygainExeTextBox.Enabled = false;
			mpcReplaygainExeButton.Enabled = false;
			mpcReplaygainOptionsTextBox.Enabled = false;
		}
		
		void mp3ReplaygainNoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			mp3ReplaygainExeTextBox.Enabled = false;
			mp3ReplaygainExeButton.Enabled = false;
			mp3ReplaygainOptionsTextBox.Enabled = false;
		}
		
		void flacReplaygainNoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Disables only the FLAC replaygain options text box; the exe text box and button keep
			// whatever Enabled state they had.
			flacReplaygainOptionsTextBox.Enabled = false;
		}

		void MenuItem6Click(object sender, EventArgs e)
		{
			// Ends the message loops and closes the application's windows, so the program exits
			// from this menu item.
			Application.Exit();
		}
	}
}
