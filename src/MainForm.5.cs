/*
 * Saves every setting on the form's encoder tabs to an INI file the user picks, and keeps the
 * logging controls' Enabled states consistent with each other. MenuItem3Click reads text boxes,
 * combo boxes, check boxes and radio buttons and writes them into one section per encoder or gain
 * tool. It also fills shared LOG_INFO, REPLACEMENT_INFO, TAG_INFO and CUE_INFO sections, storing
 * each on/off choice as "y" or "n". The FLAC log radio handlers act as a master switch: turning
 * FLAC logging off disables the log controls of every other format. Turning it back on re-enables
 * each format's controls only when that format is enabled and its own log choice is yes. The
 * remaining handlers toggle one format's log path controls, or copy a path picked in a dialog into
 * a text box that the save routine later writes out.
 */
using System;
using System.Windows.Forms;
using aejw.Ini;

namespace fagui
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Runs only when the save dialog returns OK; on cancel nothing is written and the ini
        /// field keeps its previous object. Values are written tab by tab and each key is written
        /// once per save, so a setting added to the form needs its own WriteValue call here under
        /// its section and key.
        /// </summary>
        private void MenuItem3Click(object sender, EventArgs e)
        {
            // save file

            if (iniSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The form's ini field is replaced with an object built from the chosen path, so
                // every WriteValue below targets that file and the field still refers to it after
                // the handler returns.
                ini = new cIni(iniSaveFileDialog.FileName);

                // flac
                ini.WriteValue("FLAC_INFO", "EXE", flacExeTextBox.Text);
                ini.WriteValue("FLAC_INFO", "PATH", flacPathTextBox.Text);                
                ini.WriteValue("FLAC_INFO", "FILENAME", flacFilenameComboBox.Text);
                // For FLAC the compression level comes from a free-text box, while the other
                // formats read theirs from a combo box's Text; in neither case is a range checked
                // before saving.
                ini.WriteValue("FLAC_INFO", "COMPRESSION_LEVEL", flacCompressionLevelTextBox.Text);
                // Each check box becomes "y" when checked and "n" otherwise; the same pattern
                // repeats for every tag flag, giving seven *_TAG keys in each of the five format
                // sections.
                if (flacVerifyCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "VERIFY", "y");
                else
                    ini.WriteValue("FLAC_INFO", "VERIFY", "n");

                if (flacArtistCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "ARTIST_TAG", "y");
                else
                    ini.WriteValue("FLAC_INFO", "ARTIST_TAG", "n");

                if (flacAlbumCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "ALBUM_TAG", "y");
                else
                    ini.WriteValue("FLAC_INFO", "ALBUM_TAG", "n");

                if (flacTitleCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "TITLE_TAG", "y");
                else
                    ini.WriteValue("FLAC_INFO", "TITLE_TAG", "n");

                if (flacDateCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "DATE_TAG", "y");
                else
                    ini.WriteValue("FLAC_INFO", "DATE_TAG", "n");

                if (flacGenreCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "GENRE_TAG", "y");
                else
                    ini.WriteValue("FLAC_INFO", "GENRE_TAG", "n");

                if (flacTracknumberCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "TRACKNUMBER_TAG", "y");
                else
                    ini.WriteValue("FLAC_INFO", "TRACKNUMBER_TAG", "n");

                if (flacCommentCheckBox.Checked == true)
                    ini.WriteValue("FLAC_INFO", "COMMENT_TAG", "y");
                else
                    ini.WriteValue("FLAC_INFO", "COMMENT_TAG", "n");

                // The COMMENT text is saved whether or not COMMENT_TAG is "y"; the flag and the
                // text are independent keys.
                ini.WriteValue("FLAC_INFO", "COMMENT", flacCommentTextBox.Text);
                ini.WriteValue("FLAC_INFO", "OTHER_OPTIONS", flacOptionsTextBox.Text);

                // Only the image radio button is tested, so any state where it is unchecked,
                // including neither button checked, saves "individual".
                if (flacFileTypeImageRadioButton.Checked == true)
                    ini.WriteValue("FLAC_INFO", "FILETYPE", "image");
                else
                    ini.WriteValue("FLAC_INFO", "FILETYPE", "individual");

                // metaflac                
                if (flacReplaygainYesRadioButton.Checked == true)
                    ini.WriteValue("METAFLAC_INFO", "USE", "y");
                else
                    ini.WriteValue("METAFLAC_INFO", "USE", "n");                

                // USE comes from the replay-gain Yes radio just above; EXE and OPTIONS are saved
                // even when USE is "n", so the tool path and options persist while the tool is
                // switched off.
                ini.WriteValue("METAFLAC_INFO", "EXE", flacReplaygainExeTextBox.Text);
                ini.WriteValue("METAFLAC_INFO", "OPTIONS", flacReplaygainOptionsTextBox.Text);

                // log info
                if (flacLogYesRadioButton.Checked == true)
                    ini.WriteValue("LOG_INFO", "FLAC_LOG_USE", "y");
                else
                    ini.WriteValue("LOG_INFO", "FLAC_LOG_USE", "n");

                // FLAC log settings go into the shared LOG_INFO section; each format prefixes its
                // keys (FLAC_, MP3_, MPC_, OGG_, AAC_) so all five sets live in one section
                // without colliding.
                ini.WriteValue("LOG_INFO", "FLAC_LOG_PATH", flacLogPathTextBox.Text);
                ini.WriteValue("LOG_INFO", "FLAC_LOG_FILENAME", flacLogFilenameComboBox.Text);

                // mp3
                if (mp3EnabledYesRadioButton.Checked == true)
                    ini.WriteValue("MP3_INFO", "USE", "y");
                else
                    ini.WriteValue("MP3_INFO", "USE", "n");
                
                // MP3_INFO follows the FLAC_INFO layout but adds a USE key, taken from the enabled
                // radio buttons just above, and has no VERIFY or FILETYPE keys.
                ini.WriteValue("MP3_INFO", "EXE", mp3ExeTextBox.Text);
                ini.WriteValue("MP3_INFO", "PATH", mp3PathTextBox.Text);
                ini.WriteValue("MP3_INFO", "FILENAME", mp3FilenameComboBox.Text);
                ini.WriteValue("MP3_INFO", "COMPRESSION_LEVEL", mp3CompressionLevelComboBox.Text);

                if (mp3ArtistCheckBox.Checked == true)
                    ini.WriteValue("MP3_INFO", "ARTIST_TAG", "y");
                else
                    ini.WriteValue("MP3_INFO", "ARTIST_TAG", "n");

                if (mp3AlbumCheckBox.Checked == true)
                    ini.WriteValue("MP3_INFO", "ALBUM_TAG", "y");
                else
                    ini.WriteValue("MP3_INFO", "ALBUM_TAG", "n");

                if (mp3TitleCheckBox.Checked == true)
                    ini.WriteValue("MP3_INFO", "TITLE_TAG", "y");
                else
                    ini.WriteValue("MP3_INFO", "TITLE_TAG", "n");

                if (mp3DateCheckBox.Checked == true)
                    ini.WriteValue("MP3_INFO", "DATE_TAG", "y");
                else
                    ini.WriteValue("MP3_INFO", "DATE_TAG", "n");

                if (mp3GenreCheckBox.Checked == true)
                    ini.WriteValue("MP3_INFO", "GENRE_TAG", "y");
                else
                    ini.WriteValue("MP3_INFO", "GENRE_TAG", "n");

                if (mp3TracknumberCheckBox.Checked == true)
                    ini.WriteValue("MP3_INFO", "TRACKNUMBER_TAG", "y");
                else
                    ini.WriteValue("MP3_INFO", "TRACKNUMBER_TAG", "n");

                if (mp3CommentCheckBox.Checked == true)
                    ini.WriteValue("MP3_INFO", "COMMENT_TAG", "y");
                else
                    ini.WriteValue("MP3_INFO", "COMMENT_TAG", "n");

                ini.WriteValue("MP3_INFO", "COMMENT", mp3CommentTextBox.Text);
                ini.WriteValue("MP3_INFO", "OTHER_OPTIONS", mp3OptionsTextBox.Text);

                // mp3gain
                if (mp3ReplaygainYesRadioButton.Checked == true)
                    ini.WriteValue("MP3GAIN_INFO", "USE", "y");
                else
                    ini.WriteValue("MP3GAIN_INFO", "USE", "n");

                // The MP3 gain tool has its own section, separate from MP3_INFO, with the USE, EXE
                // and OPTIONS trio that every gain section here uses.
                ini.WriteValue("MP3GAIN_INFO", "EXE", mp3ReplaygainExeTextBox.Text);
                ini.WriteValue("MP3GAIN_INFO", "OPTIONS", mp3ReplaygainOptionsTextBox.Text);

                // log info
                if (mp3LogYesRadioButton.Checked == true)
                    ini.WriteValue("LOG_INFO", "MP3_LOG_USE", "y");
                else
                    ini.WriteValue("LOG_INFO", "MP3_LOG_USE", "n");

                // These keys are saved even when the log controls are disabled, because Enabled
                // does not change a control's Text or Checked value.
                ini.WriteValue("LOG_INFO", "MP3_LOG_PATH", mp3LogPathTextBox.Text);
                ini.WriteValue("LOG_INFO", "MP3_LOG_FILENAME", mp3LogFilenameComboBox.Text);

                // mpc
                if (mpcEnabledYesRadioButton.Checked == true)
                    ini.WriteValue("MPC_INFO", "USE", "y");
                else
                    ini.WriteValue("MPC_INFO", "USE", "n");

                // MPC_INFO uses exactly the same key set as MP3_INFO.
                ini.WriteValue("MPC_INFO", "EXE", mpcExeTextBox.Text);
                ini.WriteValue("MPC_INFO", "PATH", mpcPathTextBox.Text);
                ini.WriteValue("MPC_INFO", "FILENAME", mpcFilenameComboBox.Text);
                ini.WriteValue("MPC_INFO", "COMPRESSION_LEVEL", mpcCompressionLevelComboBox.Text);

                if (mpcArtistCheckBox.Checked == true)
                    ini.WriteValue("MPC_INFO", "ARTIST_TAG", "y");
                else
                    ini.WriteValue("MPC_INFO", "ARTIST_TAG", "n");

                if (mpcAlbumCheckBox.Checked == true)
                    ini.WriteValue("MPC_INFO", "ALBUM_TAG", "y");
                else
                    ini.WriteValue("MPC_INFO", "ALBUM_TAG", "n");

                if (mpcTitleCheckBox.Checked == true)
                    ini.WriteValue("MPC_INFO", "TITLE_TAG", "y");
                else
                    ini.WriteValue("MPC_INFO", "TITLE_TAG", "n");

                if (mpcDateCheckBox.Checked == true)
                    ini.WriteValue("MPC_INFO", "DATE_TAG", "y");
                else
                    ini.WriteValue("MPC_INFO", "DATE_TAG", "n");

                if (mpcGenreCheckBox.Checked == true)
                    ini.WriteValue("MPC_INFO", "GENRE_TAG", "y");
                else
                    ini.WriteValue("MPC_INFO", "GENRE_TAG", "n");

                if (mpcTracknumberCheckBox.Checked == true)
                    ini.WriteValue("MPC_INFO", "TRACKNUMBER_TAG", "y");
                else
                    ini.WriteValue("MPC_INFO", "TRACKNUMBER_TAG", "n");

                if (mpcCommentCheckBox.Checked == true)
                    ini.WriteValue("MPC_INFO", "COMMENT_TAG", "y");
                else
                    ini.WriteValue("MPC_INFO", "COMMENT_TAG", "n");

                ini.WriteValue("MPC_INFO", "COMMENT", mpcCommentTextBox.Text);
                ini.WriteValue("MPC_INFO", "OTHER_OPTIONS", mpcOptionsTextBox.Text);

                // replaygain
                if (mpcReplaygainYesRadioButton.Checked == true)
                    ini.WriteValue("REPLAYGAIN_INFO", "USE", "y");
                else
                    ini.WriteValue("REPLAYGAIN_INFO", "USE", "n");

                // The MPC gain tool's values are stored under REPLAYGAIN_INFO rather than a
                // section named after the tool; renaming this section changes the file layout.
                ini.WriteValue("REPLAYGAIN_INFO", "EXE", mpcReplaygainExeTextBox.Text);
                ini.WriteValue("REPLAYGAIN_INFO", "OPTIONS", mpcReplaygainOptionsTextBox.Text);

                // log info
                if (mpcLogYesRadioButton.Checked == true)
                    ini.WriteValue("LOG_INFO", "MPC_LOG_USE", "y");
                else
                    ini.WriteValue("LOG_INFO", "MPC_LOG_USE", "n");

                ini.WriteValue("LOG_INFO", "MPC_LOG_PATH", mpcLogPathTextBox.Text);
                ini.WriteValue("LOG_INFO", "MPC_LOG_FILENAME", mpcLogFilenameComboBox.Text);

                // ogg
                if (oggEnabledYesRadioButton.Checked == true)
                    ini.WriteValue("OGG_INFO", "USE", "y");
                else
                    ini.WriteValue("OGG_INFO", "USE", "n");

                // OGG_INFO again uses the same key set as MP3_INFO and MPC_INFO.
                ini.WriteValue("OGG_INFO", "EXE", oggExeTextBox.Text);
                ini.WriteValue("OGG_INFO", "PATH", oggPathTextBox.Text);
                ini.WriteValue("OGG_INFO", "FILENAME", oggFilenameComboBox.Text);
                ini.WriteValue("OGG_INFO", "COMPRESSION_LEVEL", oggCompressionLevelComboBox.Text);

                if (oggArtistCheckBox.Checked == true)
                    ini.WriteValue("OGG_INFO", "ARTIST_TAG", "y");
                else
                    ini.WriteValue("OGG_INFO", "ARTIST_TAG", "n");

                if (oggAlbumCheckBox.Checked == true)
                    ini.WriteValue("OGG_INFO", "ALBUM_TAG", "y");
                else
                    ini.WriteValue("OGG_INFO", "ALBUM_TAG", "n");

                if (oggTitleCheckBox.Checked == true)
                    ini.WriteValue("OGG_INFO", "TITLE_TAG", "y");
                else
                    ini.WriteValue("OGG_INFO", "TITLE_TAG", "n");

                if (oggDateCheckBox.Checked == true)
                    ini.WriteValue("OGG_INFO", "DATE_TAG", "y");
                else
                    ini.WriteValue("OGG_INFO", "DATE_TAG", "n");

                if (oggGenreCheckBox.Checked == true)
                    ini.WriteValue("OGG_INFO", "GENRE_TAG", "y");
                else
                    ini.WriteValue("OGG_INFO", "GENRE_TAG", "n");

                if (oggTracknumberCheckBox.Checked == true)
                    ini.WriteValue("OGG_INFO", "TRACKNUMBER_TAG", "y");
                else
                    ini.WriteValue("OGG_INFO", "TRACKNUMBER_TAG", "n");

                if (oggCommentCheckBox.Checked == true)
                    ini.WriteValue("OGG_INFO", "COMMENT_TAG", "y");
                else
                    ini.WriteValue("OGG_INFO", "COMMENT_TAG", "n");

                ini.WriteValue("OGG_INFO", "COMMENT", oggCommentTextBox.Text);
                ini.WriteValue("OGG_INFO", "OTHER_OPTIONS", oggOptionsTextBox.Text);

                // vorbisgain
                if (oggReplaygainYesRadioButton.Checked == true)
                    ini.WriteValue("VORBISGAIN_INFO", "USE", "y");
                else
                    ini.WriteValue("VORBISGAIN_INFO", "USE", "n");

                // The OGG gain tool gets the same USE, EXE and OPTIONS trio under VORBISGAIN_INFO.
                ini.WriteValue("VORBISGAIN_INFO", "EXE", oggReplaygainExeTextBox.Text);
                ini.WriteValue("VORBISGAIN_INFO", "OPTIONS", oggReplaygainOptionsTextBox.Text);

                // log info
                if (oggLogYesRadioButton.Checked == true)
                    ini.WriteValue("LOG_INFO", "OGG_LOG_USE", "y");
                else
                    ini.WriteValue("LOG_INFO", "OGG_LOG_USE", "n");

                ini.WriteValue("LOG_INFO", "OGG_LOG_PATH", oggLogPathTextBox.Text);
                ini.WriteValue("LOG_INFO", "OGG_LOG_FILENAME", oggLogFilenameComboBox.Text);

                // aac
                if (aacEnabledYesRadioButton.Checked == true)
                    ini.WriteValue("AAC_INFO", "USE", "y");
                else
                    ini.WriteValue("AAC_INFO", "USE", "n");

                // AAC_INFO is the only format section with an EXTENSION key, read from its own
                // combo box; apart from that it matches the MP3, MPC and OGG sections.
                ini.WriteValue("AAC_INFO", "EXE", aacExeTextBox.Text);
                ini.WriteValue("AAC_INFO", "PATH", aacPathTextBox.Text);
                ini.WriteValue("AAC_INFO", "FILENAME", aacFilenameComboBox.Text);
                ini.WriteValue("AAC_INFO", "EXTENSION", aacExtensionComboBox.Text);                
                ini.WriteValue("AAC_INFO", "COMPRESSION_LEVEL", aacCompressionLevelComboBox.Text);

                if (aacArtistCheckBox.Checked == true)
                    ini.WriteValue("AAC_INFO", "ARTIST_TAG", "y");
                else
                    ini.WriteValue("AAC_INFO", "ARTIST_TAG", "n");

                if (aacAlbumCheckBox.Checked == true)
                    ini.WriteValue("AAC_INFO", "ALBUM_TAG", "y");
                else
                    ini.WriteValue("AAC_INFO", "ALBUM_TAG", "n");

                if (aacTitleCheckBox.Checked == true)
                    ini.WriteValue("AAC_INFO", "TITLE_TAG", "y");
                else
                    ini.WriteValue("AAC_INFO", "TITLE_TAG", "n");

                if (aacDateCheckBox.Checked == true)
                    ini.WriteValue("AAC_INFO", "DATE_TAG", "y");
                else
                    ini.WriteValue("AAC_INFO", "DATE_TAG", "n");

                if (aacGenreCheckBox.Checked == true)
                    ini.WriteValue("AAC_INFO", "GENRE_TAG", "y");
                else
                    ini.WriteValue("AAC_INFO", "GENRE_TAG", "n");

                if (aacTracknumberCheckBox.Checked == true)
                    ini.WriteValue("AAC_INFO", "TRACKNUMBER_TAG", "y");
                else
                    ini.WriteValue("AAC_INFO", "TRACKNUMBER_TAG", "n");

                if (aacCommentCheckBox.Checked == true)
                    ini.WriteValue("AAC_INFO", "COMMENT_TAG", "y");
                else
                    ini.WriteValue("AAC_INFO", "COMMENT_TAG", "n");

                ini.WriteValue("AAC_INFO", "COMMENT", aacCommentTextBox.Text);
                ini.WriteValue("AAC_INFO", "OTHER_OPTIONS", aacOptionsTextBox.Text);

                // aacgain
                if (aacReplaygainYesRadioButton.Checked == true)
                    ini.WriteValue("AACGAIN_INFO", "USE", "y");
                else
                    ini.WriteValue("AACGAIN_INFO", "USE", "n");

                ini.WriteValue("AACGAIN_INFO", "EXE", aacReplaygainExeTextBox.Text);
                ini.WriteValue("AACGAIN_INFO", "OPTIONS", aacReplaygainOptionsTextBox.Text);

                // log info
                if (aacLogYesRadioButton.Checked == true)
                    ini.WriteValue("LOG_INFO", "AAC_LOG_USE", "y");
                else
                    ini.WriteValue("LOG_INFO", "AAC_LOG_USE", "n");

                // AAC log settings complete the five prefixed key groups in LOG_INFO.
                ini.WriteValue("LOG_INFO", "AAC_LOG_PATH", aacLogPathTextBox.Text);
                ini.WriteValue("LOG_INFO", "AAC_LOG_FILENAME", aacLogFilenameComboBox.Text);

                // replacements
                if (replacementEacNoRadioButton.Checked == true)
                    ini.WriteValue("REPLACEMENT_INFO", "MATCH_EAC", "n");
                else
                    ini.WriteValue("REPLACEMENT_INFO", "MATCH_EAC", "y");

                // The MATCH_EAC test just above reads the No button, so "n" is saved only when No
                // is checked and "y" in every other state; the other radio pairs here test their
                // Yes button. Seven replacement strings follow, one key per character name, saved
                // as typed.
                ini.WriteValue("REPLACEMENT_INFO", "ASTERISK", replacementAsteriskTextBox.Text);
                ini.WriteValue("REPLACEMENT_INFO", "PIPE", replacementPipeTextBox.Text);
                ini.WriteValue("REPLACEMENT_INFO", "FORWARD_SLASH", replacementForwardSlashTextBox.Text);
                ini.WriteValue("REPLACEMENT_INFO", "COLON", replacementColonTextBox.Text);
                ini.WriteValue("REPLACEMENT_INFO", "QUESTION_MARK", replacementQuestionMarkTextBox.Text);
                ini.WriteValue("REPLACEMENT_INFO", "LESS_THAN", replacementLessThanTextBox.Text);               
                ini.WriteValue("REPLACEMENT_INFO", "GREATER_THAN", replacementGreaterThanTextBox.Text);

                // temp files
                if (flacDeleteLogYesRadioButton.Checked == true)
                    ini.WriteValue("TAG_INFO", "DELETE_LOG", "y");
                else
                    ini.WriteValue("TAG_INFO", "DELETE_LOG", "n");

                // DELETE_LOG above and DELETE_CUE here come from radio buttons on the FLAC tab but
                // are stored under TAG_INFO, not FLAC_INFO.
                if (flacDeleteCueYesRadioButton.Checked == true)
                    ini.WriteValue("TAG_INFO", "DELETE_CUE", "y");
                else
                    ini.WriteValue("TAG_INFO", "DELETE_CUE", "n");

                // embed tags
                if (tagCueYesRadioButton.Checked == true)
                    ini.WriteValue("TAG_INFO", "EMBED_CUE", "y");
                else
                    ini.WriteValue("TAG_INFO", "EMBED_CUE", "n");

                // EMBED_LOG is saved from the tag log radio even when the FLAC log handlers have
                // disabled it.
                if (tagLogYesRadioButton.Checked == true)
                    ini.WriteValue("TAG_INFO", "EMBED_LOG", "y");
                else
                    ini.WriteValue("TAG_INFO", "EMBED_LOG", "n");

                // Holds whatever path TagExeButtonClick filled in or the user typed.
                ini.WriteValue("TAG_INFO", "EXE", tagExeTextBox.Text);

                // cue                
                ini.WriteValue("CUE_INFO", "FILENAME", cueFilenameComboBox.Text);               
            }
        }

        /// <summary>
        /// Makes "FLAC log off" a master switch: besides FLAC's own path, browse and filename
        /// controls, it disables the log controls of MP3, MPC, OGG and AAC.
        /// </summary>
        void flacLogNoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            flacLogPathTextBox.Enabled = false;
            flacLogPathButton.Enabled = false;
            flacLogFilenameComboBox.Enabled = false;

            // The yes/no radios are disabled, not unchecked, so each format's log choice is kept
            // for when FLAC logging is turned back on.
            mp3LogYesRadioButton.Enabled = false;
            mp3LogNoRadioButton.Enabled = false;
            mp3LogPathTextBox.Enabled = false;
            mp3LogPathButton.Enabled = false;
            mp3LogFilenameComboBox.Enabled = false;
            
            mpcLogYesRadioButton.Enabled = false;
            mpcLogNoRadioButton.Enabled = false;
            mpcLogPathTextBox.Enabled = false;
            mpcLogPathButton.Enabled = false;
            mpcLogFilenameComboBox.Enabled = false;
            
            oggLogYesRadioButton.Enabled = false;
            oggLogNoRadioButton.Enabled = false;
            oggLogPathTextBox.Enabled = false;
            oggLogPathButton.Enabled = false;
            oggLogFilenameComboBox.Enabled = false;
            
            aacLogYesRadioButton.Enabled = false;
            aacLogNoRadioButton.Enabled = false;
            aacLogPathTextBox.Enabled = false;
            aacLogPathButton.Enabled = false;
            aacLogFilenameComboBox.Enabled = false;
            
			// The embed-log radios are disabled only in image mode; in individual mode this
			// handler leaves them as they were.
			if (flacFileTypeImageRadioButton.Checked == true)
			{
				tagLogYesRadioButton.Enabled = false;
				tagLogNoRadioButton.Enabled = false;
			}
        }

        /// <summary>
        /// Undoes the No handler conditionally: FLAC's own log controls are always re-enabled,
        /// while each other format is restored in two dependent steps, so the order of each pair of
        /// if blocks matters.
        /// </summary>
        void flacLogYesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            flacLogPathTextBox.Enabled = true;
            flacLogPathButton.Enabled = true;
            flacLogFilenameComboBox.Enabled = true;
            
            // Step one: the format's log radios are enabled only if that format's encoding is
            // switched on; otherwise they keep whatever state they already had.
            if (mp3EnabledYesRadioButton.Checked == true)
            {
                mp3LogYesRadioButton.Enabled = true;
                mp3LogNoRadioButton.Enabled = true;
            }
            
            // Step two reads the Enabled value that step one may have set. Example: MP3 encoding
            // off and MP3 log Yes checked after FLAC logging was turned off: step one is skipped,
            // the Yes radio is still disabled, this test fails, and the MP3 path controls stay
            // disabled although Yes is checked.
            if (mp3LogYesRadioButton.Checked == true && mp3LogYesRadioButton.Enabled == true)
            {
                mp3LogPathTextBox.Enabled = true;
                mp3LogPathButton.Enabled = true;
                mp3LogFilenameComboBox.Enabled = true;
            }                    
            
            // MPC, OGG and AAC below follow the same two-step pattern as MP3.
            if (mpcEnabledYesRadioButton.Checked == true)
            {
                mpcLogYesRadioButton.Enabled = true;
                mpcLogNoRadioButton.Enabled = true;
            }                    
            
            if (mpcLogYesRadioButton.Checked == true && mpcLogYesRadioButton.Enabled == true)
            {
                mpcLogPathTextBox.Enabled = true;
                mpcLogPathButton.Enabled = true;
                mpcLogFilenameComboBox.Enabled = true;
            }                    
            
            if (oggEnabledYesRadioButton.Checked == true)
            {
                oggLogYesRadioButton.Enabled = true;
                oggLogNoRadioButton.Enabled = true;
            }                    
            
            if (oggLogYesRadioButton.Checked == true && oggLogYesRadioButton.Enabled == true)
            {
                oggLogPathTextBox.Enabled = true;
                oggLogPathButton.Enabled = true;
                oggLogFilenameComboBox.Enabled = true;
            }                    
            
            if (aacEnabledYesRadioButton.Checked == true)
            {
                aacLogYesRadioButton.Enabled = true;
                aacLogNoRadioButton.Enabled = true;
            }                    
            
            if (aacLogYesRadioButton.Checked == true && aacLogYesRadioButton.Enabled == true)
            {
                aacLogPathTextBox.Enabled = true;
                aacLogPathButton.Enabled = true;
                aacLogFilenameComboBox.Enabled = true;
            }

			// Mirrors the No handler: the embed-log radios are re-enabled only in image mode, so
			// in individual mode their state is left untouched.
			if (flacFileTypeImageRadioButton.Checked == true) 
			{
				tagLogYesRadioButton.Enabled = true;
				tagLogNoRadioButton.Enabled = true;				
			}
        }
		
		/// <summary>
		/// Affects only MP3's path, browse and filename controls; the radios and other formats are
		/// left alone.
		/// </summary>
		void Mp3LogNoRadioButtonCheckedChanged(object sender, EventArgs e)
		{
            mp3LogPathTextBox.Enabled = false;
            mp3LogPathButton.Enabled = false;
            mp3LogFilenameComboBox.Enabled = false;							 
	    }
	
		/// <summary>
		/// Enables MP3's log path controls without checking the FLAC master switch or whether MP3
		/// encoding is on; those conditions are applied only in
		/// flacLogYesRadioButton_CheckedChanged.
		/// </summary>
		void Mp3LogYesRadioButtonCheckedChanged(object sender, EventArgs e)
		{
            mp3LogPathTextBox.Enabled = true;
            mp3LogPathButton.Enabled = true;
            mp3LogFilenameComboBox.Enabled = true;							 
	    }
	
		/// <summary>
		/// Same as the MP3 No handler, for the MPC controls.
		/// </summary>
		void MpcLogNoRadioButtonCheckedChanged(object sender, EventArgs e)
		{
            mpcLogPathTextBox.Enabled = false;
            mpcLogPathButton.Enabled = false;
            mpcLogFilenameComboBox.Enabled = false;							 
	    }
	
		/// <summary>
		/// Same as the MP3 Yes handler, for MPC, with no check of the FLAC switch.
		/// </summary>
		void MpcLogYesRadioButtonCheckedChanged(object sender, EventArgs e)
		{
            mpcLogPathTextBox.Enabled = true;
            mpcLogPathButton.Enabled = true;
            mpcLogFilenameComboBox.Enabled = true;							 
        }
	
        /// <summary>
        /// Same pattern for the OGG log path controls.
        /// </summary>
        void OggLogNoRadioButtonCheckedChanged(object sender, EventArgs e)
		{
            oggLogPathTextBox.Enabled = false;
            oggLogPathButton.Enabled = false;
            oggLogFilenameComboBox.Enabled = false;							 
	    }
	
	    /// <summary>
	    /// Enables the OGG log path controls unconditionally.
	    /// </summary>
	    void OggLogYesRadioButtonCheckedChanged(object sender, EventArgs e)
	    {
            oggLogPathTextBox.Enabled = true;
            oggLogPathButton.Enabled = true;
            oggLogFilenameComboBox.Enabled = true;							  
        }
	
		/// <summary>
		/// Same pattern for the AAC log path controls.
		/// </summary>
		void AacLogNoRadioButtonCheckedChanged(object sender, EventArgs e)
		{
            aacLogPathTextBox.Enabled = false;
            aacLogPathButton.Enabled = false;
            aacLogFilenameComboBox.Enabled = false;							 
	    }
	
        /// <summary>
        /// Enables the AAC log path controls unconditionally.
        /// </summary>
        void AacLogYesRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            aacLogPathTextBox.Enabled = true;
            aacLogPathButton.Enabled = true;
            aacLogFilenameComboBox.Enabled = true;							 
        }
		
    	/// <summary>
    	/// Copies the chosen folder into the FLAC log path box; on cancel the box keeps its text.
    	/// This folder dialog instance is also used for the MP3 and MPC log paths, so the last
    	/// folder picked in any of them remains in its SelectedPath.
    	/// </summary>
    	void FlacLogPathButtonClick(object sender, EventArgs e)
    	{
    	    if (flacPathButtonFolderBrowserDialog.ShowDialog() == DialogResult.OK)            
            {
                flacLogPathTextBox.Text = flacPathButtonFolderBrowserDialog.SelectedPath;
            }
    	}
    	
    	/// <summary>
    	/// Stores the full file name from the open dialog, which the save routine writes as
    	/// TAG_INFO EXE; cancel leaves the text unchanged.
    	/// </summary>
    	void TagExeButtonClick(object sender, EventArgs e)
    	{
    	    if (tagExeButtonOpenFileDialog.ShowDialog() == DialogResult.OK)
            {
                tagExeTextBox.Text = tagExeButtonOpenFileDialog.FileName;
            }
    	}
    	
    	/// <summary>
    	/// Reuses the FLAC folder dialog rather than a dialog of its own; only the target text box
    	/// differs.
    	/// </summary>
    	void Mp3LogPathButtonClick(object sender, EventArgs e)
    	{
    	    if (flacPathButtonFolderBrowserDialog.ShowDialog() == DialogResult.OK)            
            {
                mp3LogPathTextBox.Text = flacPathButtonFolderBrowserDialog.SelectedPath;
            }
    	}
    	
    	/// <summary>
    	/// Uses the same shared folder dialog for the MPC log path; cancel leaves the box
    	/// unchanged.
    	/// </summary>
    	void MpcLogPathButtonClick(object sender, EventArgs e)
    	{
    	    if (flacPathButtonFolderBrowserDialog.ShowDialog() == DialogResult.OK)            
            {
                mpcLogPathTextBox.Text = flacPathButtonFolderBrowserDialog.SelectedPath;
            }
    	}
    }
}
