/*
 * Loads a saved INI profile into the main window, copies browse-dialog choices into the FLAC path
 * and executable boxes, and turns groups of controls on or off as radio buttons change. The menu
 * handler opens the file chosen in iniOpenFileDialog and keeps the reader in the form's ini field.
 * It then fills the form section by section: FLAC, metaflac, logs, MP3, MP3 gain, MPC, OGG, AAC,
 * character replacements, tag and cue. The enable and disable handlers base part of their result
 * on other controls' current Checked values, such as the FLAC log choice, the replay-gain choice
 * and the comment tag box. So the state they leave depends on which of those controls were set
 * before they run. Loading sets radio buttons and check boxes, and WinForms raises CheckedChanged
 * whenever a Checked value actually changes.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace fagui
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        //Flac PATH: Build Flac Path
        private void flacPathButton_Click(object sender, System.EventArgs e) {
            // Show the FolderBrowserDialog for Flac Path.
            if (flacPathButtonFolderBrowserDialog.ShowDialog() == DialogResult.OK) {
                // Set the text to the selected path.
                flacPathTextBox.Text = flacPathButtonFolderBrowserDialog.SelectedPath;
            }
        }

        //Flac EXE: Build Flac EXE
        private void flacExeButton_Click(object sender, System.EventArgs e) {
            // Show the OpenFileDialog for Flac Exe.
            if (flacExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK) {
                // Set the text to the selected file.
                flacExeTextBox.Text = flacExeButtonOpenFileDialog.FileName;
            }
        }

        //Individual files: no embedded CUE / LOG
        private void flacFileTypeIndividualRadioButton_CheckedChanged(System.Object sender, System.EventArgs e) {
            // The handler never reads the sender's Checked value, so it applies the same settings
            // when the individual option becomes checked and when it becomes unchecked.
            // tagExeTextBox and tagExeButton are not touched here and keep whatever Enabled state
            // they had.
            tagCueYesRadioButton.Enabled = false;
            tagCueNoRadioButton.Enabled = false;
            tagLogYesRadioButton.Enabled = false;
            tagLogNoRadioButton.Enabled = false;
            // Title and track number tags are enabled here and disabled by the image handler, so
            // after either handler runs, only individual mode leaves them usable.
            flacTitleCheckBox.Enabled = true;
            flacTracknumberCheckBox.Enabled = true;
        }
        //Embed CUE / LOG
        private void flacFileTypeImageRadioButton_CheckedChanged(System.Object sender, System.EventArgs e) {
            // Like the individual handler, this ignores the sender's Checked value. All four embed
            // radio buttons are enabled first, and the log pair is then decided again just below.
            tagCueYesRadioButton.Enabled = true;
            tagCueNoRadioButton.Enabled = true;
            tagLogYesRadioButton.Enabled = true;
            tagLogNoRadioButton.Enabled = true;
            // Image mode also enables the tag program's path box and browse button, which the
            // individual handler leaves unchanged.
            tagExeTextBox.Enabled = true;
            tagExeButton.Enabled = true;

            // This overrides the log pair enabled just above, so embedding a LOG is offered only
            // while FLAC logging is on. For example, with flacLogNoRadioButton checked, the two
            // tag log buttons end up disabled even though they were enabled four lines earlier.
            if (flacLogYesRadioButton.Checked) {
                tagLogYesRadioButton.Enabled = true;
                tagLogNoRadioButton.Enabled = true;
            } else {
                tagLogYesRadioButton.Enabled = false;
                tagLogNoRadioButton.Enabled = false;
            }
            // Image files turn off the per-track title and track number tags, the reverse of what
            // the individual handler does.
            flacTitleCheckBox.Enabled = false;
            flacTracknumberCheckBox.Enabled = false;
        }

        /// <summary>
        /// Cancelling the dialog leaves both the form and the ini field unchanged. Otherwise a new
        /// reader replaces the ini field, so any later read through that field uses this file.
        /// Every key is read with "" as its default, so a missing key empties a text box, unticks a
        /// tag box or falls back to the No or default radio choice.
        /// </summary>
        private void menuItem10_Click(System.Object sender, System.EventArgs e) {
            if (iniOpenFileDialog.ShowDialog() == DialogResult.OK) {
                ini = new aejw.Ini.cIni(iniOpenFileDialog.FileName);
                // FLAC INFO
                flacExeTextBox.Text = ini.ReadValue("FLAC_INFO", "EXE", "");
                // The path and filename pattern are copied exactly as stored, with no check that
                // the folder exists.
                flacPathTextBox.Text = ini.ReadValue("FLAC_INFO", "PATH", "");
                flacFilenameComboBox.Text = ini.ReadValue("FLAC_INFO", "FILENAME", "");
                // Only the exact lowercase value "image" selects image mode. "Image", a missing
                // key or any other value selects individual files. Because this changes a radio
                // button's Checked value, CheckedChanged handlers can run at this point, before
                // the later blocks are loaded.
                if (ini.ReadValue("FLAC_INFO", "FILETYPE", "") == "image") {
                    flacFileTypeImageRadioButton.Checked = true;
                } else {
                    flacFileTypeIndividualRadioButton.Checked = true;
                }
                flacCompressionLevelTextBox.Text = ini.ReadValue("FLAC_INFO", "COMPRESSION_LEVEL", "");
                // The text box is filled first and the slider is then set from that same text. An
                // empty, non-numeric or out-of-range COMPRESSION_LEVEL keeps the slider's level,
                // and the read-only box shows that level again.
                int level;
                // For example, "5.0" fails TryParse and leaves the slider where it was. " 5 " is
                // accepted, because default integer parsing allows leading and trailing white
                // space.
                if (int.TryParse(flacCompressionLevelTextBox.Text, out level) && level >= flacCompressionLevelTrackBar.Minimum && level <= flacCompressionLevelTrackBar.Maximum) {
                    flacCompressionLevelTrackBar.Value = level;
                } else {
                    // Writing the slider's value back replaces the unusable text from the file, so
                    // the box and the slider agree once loading finishes.
                    flacCompressionLevelTextBox.Text = flacCompressionLevelTrackBar.Value.ToString();
                }
                // Tag flags are lowercased first, so "y" and "Y" both tick the box. Anything else,
                // including a missing key, unticks it. Both branches assign the box, so a tick
                // from a previously loaded profile never carries over.
                if (ini.ReadValue("FLAC_INFO", "VERIFY", "").ToLower() == "y") {
                    flacVerifyCheckBox.Checked = true;
                } else {
                    flacVerifyCheckBox.Checked = false;
                }
                if (ini.ReadValue("FLAC_INFO", "ARTIST_TAG", "").ToLower() == "y") {
                    flacArtistCheckBox.Checked = true;
                } else {
                    flacArtistCheckBox.Checked = false;
                }
                if (ini.ReadValue("FLAC_INFO", "ALBUM_TAG", "").ToLower() == "y") {
                    flacAlbumCheckBox.Checked = true;
                } else {
                    flacAlbumCheckBox.Checked = false;
                }
                if (ini.ReadValue("FLAC_INFO", "TITLE_TAG", "").ToLower() == "y") {
                    flacTitleCheckBox.Checked = true;
                } else {
                    flacTitleCheckBox.Checked = false;
                }
                if (ini.ReadValue("FLAC_INFO", "DATE_TAG", "").ToLower() == "y") {
                    flacDateCheckBox.Checked = true;
                } else {
                    flacDateCheckBox.Checked = false;
                }
                if (ini.ReadValue("FLAC_INFO", "GENRE_TAG", "").ToLower() == "y") {
                    flacGenreCheckBox.Checked = true;
                } else {
                    flacGenreCheckBox.Checked = false;
                }
                if (ini.ReadValue("FLAC_INFO", "TRACKNUMBER_TAG", "").ToLower() == "y") {
                    flacTracknumberCheckBox.Checked = true;
                } else {
                    flacTracknumberCheckBox.Checked = false;
                }
                if (ini.ReadValue("FLAC_INFO", "COMMENT_TAG", "").ToLower() == "y") {
                    flacCommentCheckBox.Checked = true;
                } else {
                    flacCommentCheckBox.Checked = false;
                }
                // The comment and the extra command-line options are copied verbatim, without
                // trimming or validation.
                flacCommentTextBox.Text = ini.ReadValue("FLAC_INFO", "COMMENT", "");
                flacOptionsTextBox.Text = ini.ReadValue("FLAC_INFO", "OTHER_OPTIONS", "");

                // METAFLAC INFO
                if (ini.ReadValue("METAFLAC_INFO", "USE", "") == "y") {
                    flacReplaygainYesRadioButton.Checked = true;
                } else {
                    flacReplaygainNoRadioButton.Checked = true;
                }
                flacReplaygainExeTextBox.Text = ini.ReadValue("METAFLAC_INFO", "EXE", "");
                flacReplaygainOptionsTextBox.Text = ini.ReadValue("METAFLAC_INFO", "OPTIONS", "");

                // FLAC LOG INFO
                if (ini.ReadValue("LOG_INFO", "FLAC_LOG_USE", "") == "y") {
                    flacLogYesRadioButton.Checked = true;
                } else {
                    flacLogNoRadioButton.Checked = true;
                }
                // The log path and filename are loaded even when FLAC_LOG_USE is not "y", so
                // stored values stay in the boxes while logging is off.
                flacLogPathTextBox.Text = ini.ReadValue("LOG_INFO", "FLAC_LOG_PATH", "");
                flacLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO", "FLAC_LOG_FILENAME", "");

                // MP3 INFO
                if (ini.ReadValue("MP3_INFO", "USE", "") == "y") {
                    mp3EnabledYesRadioButton.Checked = true;
                } else {
                    mp3EnabledNoRadioButton.Checked = true;
                }
                // As with FLAC, the executable, output path and filename are filled in even when
                // USE is not "y". They are only greyed out, not cleared.
                mp3ExeTextBox.Text = ini.ReadValue("MP3_INFO", "EXE", "");
                mp3PathTextBox.Text = ini.ReadValue("MP3_INFO", "PATH", "");
                mp3FilenameComboBox.Text = ini.ReadValue("MP3_INFO", "FILENAME", "");
                // Unlike FLAC, the MP3 compression level goes straight into the combo box text
                // with no parsing or range check.
                mp3CompressionLevelComboBox.Text = ini.ReadValue("MP3_INFO", "COMPRESSION_LEVEL", "");
                if (ini.ReadValue("MP3_INFO", "ARTIST_TAG", "").ToLower() == "y") {
                    mp3ArtistCheckBox.Checked = true;
                } else {
                    mp3ArtistCheckBox.Checked = false;
                }
                if (ini.ReadValue("MP3_INFO", "ALBUM_TAG", "").ToLower() == "y") {
                    mp3AlbumCheckBox.Checked = true;
                } else {
                    mp3AlbumCheckBox.Checked = false;
                }
                if (ini.ReadValue("MP3_INFO", "TITLE_TAG", "").ToLower() == "y") {
                    mp3TitleCheckBox.Checked = true;
                } else {
                    mp3TitleCheckBox.Checked = false;
                }
                if (ini.ReadValue("MP3_INFO", "DATE_TAG", "").ToLower() == "y") {
                    mp3DateCheckBox.Checked = true;
                } else {
                    mp3DateCheckBox.Checked = false;
                }
                if (ini.ReadValue("MP3_INFO", "GENRE_TAG", "").ToLower() == "y") {
                    mp3GenreCheckBox.Checked = true;
                } else {
                    mp3GenreCheckBox.Checked = false;
                }
                if (ini.ReadValue("MP3_INFO", "TRACKNUMBER_TAG", "").ToLower() == "y") {
                    mp3TracknumberCheckBox.Checked = true;
                } else {
                    mp3TracknumberCheckBox.Checked = false;
                }
                if (ini.ReadValue("MP3_INFO", "COMMENT_TAG", "").ToLower() == "y") {
                    mp3CommentCheckBox.Checked = true;
                } else {
                    mp3CommentCheckBox.Checked = false;
                }
                mp3CommentTextBox.Text = ini.ReadValue("MP3_INFO", "COMMENT", "");
                mp3OptionsTextBox.Text = ini.ReadValue("MP3_INFO", "OTHER_OPTIONS", "");

                // MP3GAIN INFO
                if (ini.ReadValue("MP3GAIN_INFO", "USE", "") == "y") {
                    mp3ReplaygainYesRadioButton.Checked = true;
                } else {
                    mp3ReplaygainNoRadioButton.Checked = true;
                }
                mp3ReplaygainExeTextBox.Text = ini.ReadValue("MP3GAIN_INFO", "EXE", "");
                mp3ReplaygainOptionsTextBox.Text = ini.ReadValue("MP3GAIN_INFO", "OPTIONS", "");

                // MP3 LOG INFO
                if (ini.ReadValue("LOG_INFO", "MP3_LOG_USE", "") == "y") {
                    mp3LogYesRadioButton.Checked = true;
                } else {
                    mp3LogNoRadioButton.Checked = true;
                }
                mp3LogPathTextBox.Text = ini.ReadValue("LOG_INFO", "MP3_LOG_PATH", "");
                mp3LogFilenameComboBox.Text = ini.ReadValue("LOG_INFO", "MP3_LOG_FILENAME", "");

                // MPC INFO
                if (ini.ReadValue("MPC_INFO", "USE", "") == "y") {
                    mpcEnabledYesRadioButton.Checked = true;
                } else {
                    mpcEnabledNoRadioButton.Checked = true;
                }
                mpcExeTextBox.Text = ini.ReadValue("MPC_INFO", "EXE", "");
                mpcPathTextBox.Text = ini.ReadValue("MPC_INFO", "PATH", "");
                mpcFilenameComboBox.Text = ini.ReadValue("MPC_INFO", "FILENAME", "");
                // As with MP3, the MPC compression level is copied into the combo box text without
                // validation.
                mpcCompressionLevelComboBox.Text = ini.ReadValue("MPC_INFO", "COMPRESSION_LEVEL", "");
                if (ini.ReadValue("MPC_INFO", "ARTIST_TAG", "").ToLower() == "y") {
                    mpcArtistCheckBox.Checked = true;
                } else {
                    mpcArtistCheckBox.Checked = false;
                }
                if (ini.ReadValue("MPC_INFO", "ALBUM_TAG", "").ToLower() == "y") {
                    mpcAlbumCheckBox.Checked = true;
                } else {
                    mpcAlbumCheckBox.Checked = false;
                }
                if (ini.ReadValue("MPC_INFO", "TITLE_TAG", "").ToLower() == "y") {
                    mpcTitleCheckBox.Checked = true;
                } else {
                    mpcTitleCheckBox.Checked = false;
                }
                if (ini.ReadValue("MPC_INFO", "DATE_TAG", "").ToLower() == "y") {
                    mpcDateCheckBox.Checked = true;
                } else {
                    mpcDateCheckBox.Checked = false;
                }
                if (ini.ReadValue("MPC_INFO", "GENRE_TAG", "").ToLower() == "y") {
                    mpcGenreCheckBox.Checked = true;
                } else {
                    mpcGenreCheckBox.Checked = false;
                }
                if (ini.ReadValue("MPC_INFO", "TRACKNUMBER_TAG", "").ToLower() == "y") {
                    mpcTracknumberCheckBox.Checked = true;
                } else {
                    mpcTracknumberCheckBox.Checked = false;
                }
                if (ini.ReadValue("MPC_INFO", "COMMENT_TAG", "").ToLower() == "y") {
                    mpcCommentCheckBox.Checked = true;
                } else {
                    mpcCommentCheckBox.Checked = false;
                }
                mpcCommentTextBox.Text = ini.ReadValue("MPC_INFO", "COMMENT", "");
                mpcOptionsTextBox.Text = ini.ReadValue("MPC_INFO", "OTHER_OPTIONS", "");

                // MPCGAIN INFO
                if (ini.ReadValue("REPLAYGAIN_INFO", "USE", "") == "y") {
                    mpcReplaygainYesRadioButton.Checked = true;
                } else {
                    mpcReplaygainNoRadioButton.Checked = true;
                }
                mpcReplaygainExeTextBox.Text = ini.ReadValue("REPLAYGAIN_INFO", "EXE", "");
                mpcReplaygainOptionsTextBox.Text = ini.ReadValue("REPLAYGAIN_INFO", "OPTIONS", "");

                // MPC LOG INFO
                if (ini.ReadValue("LOG_INFO", "MPC_LOG_USE", "") == "y") {
                    mpcLogYesRadioButton.Checked = true;
                } else {
                    mpcLogNoRadioButton.Checked = true;
                }
                mpcLogPathTextBox.Text = ini.ReadValue("LOG_INFO", "MPC_LOG_PATH", "");
                mpcLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO", "MPC_LOG_FILENAME", "");

                // OGG INFO
                if (ini.ReadValue("OGG_INFO", "USE", "") == "y") {
                    oggEnabledYesRadioButton.Checked = true;
                } else {
                    oggEnabledNoRadioButton.Checked = true;
                }
                oggExeTextBox.Text = ini.ReadValue("OGG_INFO", "EXE", "");
                oggPathTextBox.Text = ini.ReadValue("OGG_INFO", "PATH", "");
                oggFilenameComboBox.Text = ini.ReadValue("OGG_INFO", "FILENAME", "");
                oggCompressionLevelComboBox.Text = ini.ReadValue("OGG_INFO", "COMPRESSION_LEVEL", "");
                if (ini.ReadValue("OGG_INFO", "ARTIST_TAG", "").ToLower() == "y") {
                    oggArtistCheckBox.Checked = true;
                } else {
                    oggArtistCheckBox.Checked = false;
                }
                if (ini.ReadValue("OGG_INFO", "ALBUM_TAG", "").ToLower() == "y") {
                    oggAlbumCheckBox.Checked = true;
                } else {
                    oggAlbumCheckBox.Checked = false;
                }
                if (ini.ReadValue("OGG_INFO", "TITLE_TAG", "").ToLower() == "y") {
                    oggTitleCheckBox.Checked = true;
                } else {
                    oggTitleCheckBox.Checked = false;
                }
                if (ini.ReadValue("OGG_INFO", "DATE_TAG", "").ToLower() == "y") {
                    oggDateCheckBox.Checked = true;
                } else {
                    oggDateCheckBox.Checked = false;
                }
                if (ini.ReadValue("OGG_INFO", "GENRE_TAG", "").ToLower() == "y") {
                    oggGenreCheckBox.Checked = true;
                } else {
                    oggGenreCheckBox.Checked = false;
                }
                if (ini.ReadValue("OGG_INFO", "TRACKNUMBER_TAG", "").ToLower() == "y") {
                    oggTracknumberCheckBox.Checked = true;
                } else {
                    oggTracknumberCheckBox.Checked = false;
                }
                if (ini.ReadValue("OGG_INFO", "COMMENT_TAG", "").ToLower() == "y") {
                    oggCommentCheckBox.Checked = true;
                } else {
                    oggCommentCheckBox.Checked = false;
                }
                oggCommentTextBox.Text = ini.ReadValue("OGG_INFO", "COMMENT", "");
                oggOptionsTextBox.Text = ini.ReadValue("OGG_INFO", "OTHER_OPTIONS", "");

                // VORBISGAIN INFO
                if (ini.ReadValue("VORBISGAIN_INFO", "USE", "") == "y") {
                    oggReplaygainYesRadioButton.Checked = true;
                } else {
                    oggReplaygainNoRadioButton.Checked = true;
                }
                oggReplaygainExeTextBox.Text = ini.ReadValue("VORBISGAIN_INFO", "EXE", "");
                oggReplaygainOptionsTextBox.Text = ini.ReadValue("VORBISGAIN_INFO", "OPTIONS", "");

                // OGG LOG INFO
                if (ini.ReadValue("LOG_INFO", "OGG_LOG_USE", "") == "y") {
                    oggLogYesRadioButton.Checked = true;
                } else {
                    oggLogNoRadioButton.Checked = true;
                }
                oggLogPathTextBox.Text = ini.ReadValue("LOG_INFO", "OGG_LOG_PATH", "");
                oggLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO", "OGG_LOG_FILENAME", "");

                // AAC INFO
                if (ini.ReadValue("AAC_INFO", "USE", "") == "y") {
                    aacEnabledYesRadioButton.Checked = true;
                } else {
                    aacEnabledNoRadioButton.Checked = true;
                }
                aacExeTextBox.Text = ini.ReadValue("AAC_INFO", "EXE", "");
                aacPathTextBox.Text = ini.ReadValue("AAC_INFO", "PATH", "");
                aacFilenameComboBox.Text = ini.ReadValue("AAC_INFO", "FILENAME", "");
                // AAC is the only format that reads an EXTENSION key, and it goes into
                // aacExtensionComboBox alongside the usual fields.
                aacExtensionComboBox.Text = ini.ReadValue("AAC_INFO", "EXTENSION", "");
                aacCompressionLevelComboBox.Text = ini.ReadValue("AAC_INFO", "COMPRESSION_LEVEL", "");
                if (ini.ReadValue("AAC_INFO", "ARTIST_TAG", "").ToLower() == "y") {
                    aacArtistCheckBox.Checked = true;
                } else {
                    aacArtistCheckBox.Checked = false;
                }
                if (ini.ReadValue("AAC_INFO", "ALBUM_TAG", "").ToLower() == "y") {
                    aacAlbumCheckBox.Checked = true;
                } else {
                    aacAlbumCheckBox.Checked = false;
                }
                if (ini.ReadValue("AAC_INFO", "TITLE_TAG", "").ToLower() == "y") {
                    aacTitleCheckBox.Checked = true;
                } else {
                    aacTitleCheckBox.Checked = false;
                }
                if (ini.ReadValue("AAC_INFO", "DATE_TAG", "").ToLower() == "y") {
                    aacDateCheckBox.Checked = true;
                } else {
                    aacDateCheckBox.Checked = false;
                }
                if (ini.ReadValue("AAC_INFO", "GENRE_TAG", "").ToLower() == "y") {
                    aacGenreCheckBox.Checked = true;
                } else {
                    aacGenreCheckBox.Checked = false;
                }
                if (ini.ReadValue("AAC_INFO", "TRACKNUMBER_TAG", "").ToLower() == "y") {
                    aacTracknumberCheckBox.Checked = true;
                } else {
                    aacTracknumberCheckBox.Checked = false;
                }
                if (ini.ReadValue("AAC_INFO", "COMMENT_TAG", "").ToLower() == "y") {
                    aacCommentCheckBox.Checked = true;
                } else {
                    aacCommentCheckBox.Checked = false;
                }
                aacCommentTextBox.Text = ini.ReadValue("AAC_INFO", "COMMENT", "");
                aacOptionsTextBox.Text = ini.ReadValue("AAC_INFO", "OTHER_OPTIONS", "");

                // AACGAIN INFO
                if (ini.ReadValue("AACGAIN_INFO", "USE", "") == "y") {
                    aacReplaygainYesRadioButton.Checked = true;
                } else {
                    aacReplaygainNoRadioButton.Checked = true;
                }
                aacReplaygainExeTextBox.Text = ini.ReadValue("AACGAIN_INFO", "EXE", "");
                aacReplaygainOptionsTextBox.Text = ini.ReadValue("AACGAIN_INFO", "OPTIONS", "");

                // AAC LOG INFO
                if (ini.ReadValue("LOG_INFO", "AAC_LOG_USE", "") == "y") {
                    aacLogYesRadioButton.Checked = true;
                } else {
                    aacLogNoRadioButton.Checked = true;
                }
                aacLogPathTextBox.Text = ini.ReadValue("LOG_INFO", "AAC_LOG_PATH", "");
                aacLogFilenameComboBox.Text = ini.ReadValue("LOG_INFO", "AAC_LOG_FILENAME", "");

                // REPLACEMENT INFO
                if (ini.ReadValue("REPLACEMENT_INFO", "MATCH_EAC", "") == "n") {
                    replacementEacNoRadioButton.Checked = true;
                } else {
                    replacementEacYesRadioButton.Checked = true;
                }
                // Each of the seven keys maps to one text box for a character that Windows does
                // not allow in file names (*, |, /, :, ?, <, >). A missing key leaves its box
                // empty.
                replacementAsteriskTextBox.Text = ini.ReadValue("REPLACEMENT_INFO", "ASTERISK", "");
                replacementPipeTextBox.Text = ini.ReadValue("REPLACEMENT_INFO", "PIPE", "");
                replacementForwardSlashTextBox.Text = ini.ReadValue("REPLACEMENT_INFO", "FORWARD_SLASH", "");
                replacementColonTextBox.Text = ini.ReadValue("REPLACEMENT_INFO", "COLON", "");
                replacementQuestionMarkTextBox.Text = ini.ReadValue("REPLACEMENT_INFO", "QUESTION_MARK", "");
                replacementLessThanTextBox.Text = ini.ReadValue("REPLACEMENT_INFO", "LESS_THAN", "");
                replacementGreaterThanTextBox.Text = ini.ReadValue("REPLACEMENT_INFO", "GREATER_THAN", "");

                // TAG INFO
                if (ini.ReadValue("TAG_INFO", "DELETE_CUE", "") == "y") {
                    flacDeleteCueYesRadioButton.Checked = true;
                } else {
                    flacDeleteCueNoRadioButton.Checked = true;
                }
                if (ini.ReadValue("TAG_INFO", "DELETE_LOG", "") == "y") {
                    flacDeleteLogYesRadioButton.Checked = true;
                } else {
                    flacDeleteLogNoRadioButton.Checked = true;
                }
                // Checking the embed buttons here does not change whether they are enabled. That
                // stays as the file-type and FLAC log handlers left it.
                if (ini.ReadValue("TAG_INFO", "EMBED_CUE", "") == "y") {
                    tagCueYesRadioButton.Checked = true;
                } else {
                    tagCueNoRadioButton.Checked = true;
                }
                if (ini.ReadValue("TAG_INFO", "EMBED_LOG", "") == "y") {
                    tagLogYesRadioButton.Checked = true;
                } else {
                    tagLogNoRadioButton.Checked = true;
                }
                tagExeTextBox.Text = ini.ReadValue("TAG_INFO", "EXE", "");
                // The CUE filename comes from its own CUE_INFO section, even though it is loaded
                // in the same block as the tag settings.
                cueFilenameComboBox.Text = ini.ReadValue("CUE_INFO", "FILENAME", "");
            }
        }

        //MP3 Encoding
        private void mp3EnabledNoRadioButton_CheckedChanged(System.Object sender, System.EventArgs e) {
            // The handler disables every MP3 control, including the replay-gain and log fields,
            // and does not read the sender's Checked value. The Yes handler depends on this,
            // because its conditional branches only ever enable.
            mp3ExeTextBox.Enabled = false;
            mp3OptionsTextBox.Enabled = false;
            mp3PathTextBox.Enabled = false;
            mp3FilenameComboBox.Enabled = false;
            mp3ExeButton.Enabled = false;
            mp3PathButton.Enabled = false;
            mp3CommentTextBox.Enabled = false;
            // The replay-gain choice and its program fields are turned off together here, while
            // the Yes handler turns the program fields back on only when replay gain is chosen.
            mp3ReplaygainYesRadioButton.Enabled = false;
            mp3ReplaygainNoRadioButton.Enabled = false;
            mp3ReplaygainExeTextBox.Enabled = false;
            mp3ReplaygainExeButton.Enabled = false;
            mp3ReplaygainOptionsTextBox.Enabled = false;
            // The log radio buttons and log path fields are disabled together here, but the Yes
            // handler restores them only under the FLAC log conditions further down.
            mp3LogYesRadioButton.Enabled = false;
            mp3LogNoRadioButton.Enabled = false;
            mp3LogPathTextBox.Enabled = false;
            mp3LogPathButton.Enabled = false;
            mp3LogFilenameComboBox.Enabled = false;
            mp3ArtistCheckBox.Enabled = false;
            mp3AlbumCheckBox.Enabled = false;
            mp3TitleCheckBox.Enabled = false;
            mp3GenreCheckBox.Enabled = false;
            mp3DateCheckBox.Enabled = false;
            mp3CommentCheckBox.Enabled = false;
            mp3TracknumberCheckBox.Enabled = false;
            mp3CompressionLevelComboBox.Enabled = false;
        }
        /// <summary>
        /// The handler unconditionally restores the main MP3 controls, then enables each dependent
        /// field only when its controlling option is on. For example, with
        /// mp3ReplaygainNoRadioButton checked, the gain executable box, button and options box keep
        /// their previous Enabled value, which is false after the No handler has run.
        /// </summary>
        private void mp3EnabledYesRadioButton_CheckedChanged(System.Object sender, System.EventArgs e) {
            mp3ExeTextBox.Enabled = true;
            mp3OptionsTextBox.Enabled = true;
            mp3PathTextBox.Enabled = true;
            mp3FilenameComboBox.Enabled = true;
            mp3ExeButton.Enabled = true;
            mp3PathButton.Enabled = true;
            // The comment text box follows the comment tag box, so enabling MP3 while the comment
            // tag is unticked leaves the text box disabled.
            if (!mp3CommentCheckBox.Checked) {
                mp3CommentTextBox.Enabled = false;
            } else {
                mp3CommentTextBox.Enabled = true;
            }
            mp3ReplaygainYesRadioButton.Enabled = true;
            mp3ReplaygainNoRadioButton.Enabled = true;
            mp3ArtistCheckBox.Enabled = true;
            mp3AlbumCheckBox.Enabled = true;
            mp3TitleCheckBox.Enabled = true;
            mp3GenreCheckBox.Enabled = true;
            mp3DateCheckBox.Enabled = true;
            mp3CommentCheckBox.Enabled = true;
            mp3TracknumberCheckBox.Enabled = true;
            mp3CompressionLevelComboBox.Enabled = true;

            // Only the Yes branch exists here. With replay gain off, the three gain fields are
            // left as they were, not explicitly disabled.
            if (mp3ReplaygainYesRadioButton.Checked) {
                mp3ReplaygainExeTextBox.Enabled = true;
                mp3ReplaygainExeButton.Enabled = true;
                mp3ReplaygainOptionsTextBox.Enabled = true;
            }
            // The log path fields open when the MP3 log is on and FLAC logging is on.
            if (mp3LogYesRadioButton.Checked && flacLogYesRadioButton.Checked) {
                mp3LogPathTextBox.Enabled = true;
                mp3LogPathButton.Enabled = true;
                mp3LogFilenameComboBox.Enabled = true;
            }
            // The MP3 log Yes/No buttons need FLAC logging on. With FLAC logging off, they and the
            // log path fields above stay in their previous state, because both conditions include
            // the same FLAC log check.
            if (flacLogYesRadioButton.Checked) {
                mp3LogYesRadioButton.Enabled = true;
                mp3LogNoRadioButton.Enabled = true;
            }
        }
    }
}
