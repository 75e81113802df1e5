/*
 * Handles the main form's settings controls. Browse buttons fill path and executable text boxes
 * from two shared dialogs. Radio buttons and check boxes enable or disable related inputs. A menu
 * command checks that each tool the current settings need exists on disk. Its handler builds two
 * parallel lists, paths read from text boxes and display names, adding entries only for features
 * switched on, then passes both to verifyExes, which reports all missing files in one message.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;

namespace fagui
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		void OggLogPathButtonClick(object sender, EventArgs e)
		{
			
			// The folder dialog is shared by every folder browse button, so it opens at whatever
			// folder was last chosen for any format.
			if(flacPathButtonFolderBrowserDialog.ShowDialog()==DialogResult.OK)
			{
				oggLogPathTextBox.Text=this.flacPathButtonFolderBrowserDialog.SelectedPath;
			}
		}
		
		void AacLogPathButtonClick(object sender, EventArgs e)
		{
			if(flacPathButtonFolderBrowserDialog.ShowDialog()==DialogResult.OK)
			{
				aacLogPathTextBox.Text=this.flacPathButtonFolderBrowserDialog.SelectedPath;
			}
		}
		
		void AacExeButtonClick(object sender, EventArgs e)
		{
			if(tagExeButtonOpenFileDialog.ShowDialog()==DialogResult.OK)
			{
				aacExeTextBox.Text=this.tagExeButtonOpenFileDialog.FileName;
			}
		}
		
		void AacPathButtonClick(object sender, EventArgs e)
		{
			if(flacPathButtonFolderBrowserDialog.ShowDialog()==DialogResult.OK)
			{
				aacPathTextBox.Text=this.flacPathButtonFolderBrowserDialog.SelectedPath;
			}
		}
		
		void AacReplaygainYesRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			// This tests the AAC-enabled radio button, not the replaygain one, so the three inputs
			// are enabled only while AAC encoding is also switched on.
			if(aacEnabledYesRadioButton.Checked==true)
			{
				aacReplaygainExeTextBox.Enabled=true;
				aacReplaygainExeButton.Enabled=true;
				aacReplaygainOptionsTextBox.Enabled=true;
			}
		}
		
		void AacReplaygainNoRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			aacReplaygainExeTextBox.Enabled=false;
			aacReplaygainExeButton.Enabled=false;
			aacReplaygainOptionsTextBox.Enabled=false;
		}
		void AacReplaygainExeButtonClick(object sender, EventArgs e)
		{
			if(tagExeButtonOpenFileDialog.ShowDialog()==DialogResult.OK)
			{
				aacReplaygainExeTextBox.Text=this.tagExeButtonOpenFileDialog.FileName;
			}
		}
		void FlacCompressionLevelTrackBarScroll(object sender, EventArgs e)
		{
			flacCompressionLevelTextBox.Text=flacCompressionLevelTrackBar.Value.ToString();
		}

		void flacCommentCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Flips the text box's state on every change instead of reading the check box, so box
			// and text box stay paired only if they start in step.
			if(flacCommentTextBox.Enabled==true)
			{
				flacCommentTextBox.Enabled=false;
			}
			else
			{
				flacCommentTextBox.Enabled=true;
			}
		}
		
		void mp3CommentCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(mp3CommentTextBox.Enabled==true)
			{
				mp3CommentTextBox.Enabled=false;
			}
			else
			{
				mp3CommentTextBox.Enabled=true;
			}
		}
		
		void mpcCommentCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(mpcCommentTextBox.Enabled==true)
			{
				mpcCommentTextBox.Enabled=false;
			}
			else
			{
				mpcCommentTextBox.Enabled=true;
			}
		}
		
		void oggCommentCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(oggCommentTextBox.Enabled==true)
			{
				oggCommentTextBox.Enabled=false;
			}
			else
			{
				oggCommentTextBox.Enabled=true;
			}
		}
		
		void aacCommentCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if(aacCommentTextBox.Enabled==true)
			{
				aacCommentTextBox.Enabled=false;
			}
			else
			{
				aacCommentTextBox.Enabled=true;
			}
		}
		
		void menuItem8_Click(object sender, EventArgs e)
		{
			// The lists are kept index-aligned: each path added to pathToExe is matched by its
			// name at the same index in exe.
			ArrayList pathToExe = new ArrayList();
			ArrayList exe = new ArrayList();
			
			// FLAC is always checked, whatever other options are set.
			pathToExe.Add(this.flacExeTextBox.Text);
			exe.Add("flac");
			
			if(tagCueYesRadioButton.Checked==true || tagLogYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.tagExeTextBox.Text);
				exe.Add("tag");
			}
			
			if(mp3EnabledYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.mp3ExeTextBox.Text);
				exe.Add("lame");
			}
			
			if(mpcEnabledYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.mpcExeTextBox.Text);
				exe.Add("mppenc");
			}
			
			if(oggEnabledYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.oggExeTextBox.Text);
				exe.Add("oggenc");
			}

			if(aacEnabledYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.aacExeTextBox.Text);
				exe.Add("faac");
			}
			
			// metaflac is also needed when the image file type is chosen, even with FLAC
			// replaygain off.
			if(flacReplaygainYesRadioButton.Checked==true || flacFileTypeImageRadioButton.Checked==true)
			{
				pathToExe.Add(this.flacReplaygainExeTextBox.Text);
				exe.Add("metaflac");
			}
			
			if(mp3ReplaygainYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.mp3ReplaygainExeTextBox.Text);
				exe.Add("mp3gain");
				
				// The tag tool can be added twice, here and for cue or log tagging, so a missing
				// tag path is then reported twice.
				pathToExe.Add(this.tagExeTextBox.Text);
				exe.Add("tag");
			}
			
			if(mpcReplaygainYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.mpcReplaygainExeTextBox.Text);
				exe.Add("replaygain");
			}
			
			if(oggReplaygainYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.oggReplaygainExeTextBox.Text);
				exe.Add("vorbisgain");
			}
			
			if(aacReplaygainYesRadioButton.Checked==true)
			{
				pathToExe.Add(this.aacReplaygainExeTextBox.Text);
				exe.Add("aacgain");
			}
			
			verifyExes(pathToExe, exe);
		}
		
		private void verifyExes(ArrayList pathToExe, ArrayList exe)
		{
			string result = "";
			bool errorFlag = false;
			for(int i=0; i<pathToExe.Count; i++)
			{
				// An empty or blank text box also fails this test, so a tool left unset is listed
				// as missing.
				if(!System.IO.File.Exists(pathToExe[i].ToString()))
				{
					// Missing tools are collected rather than stopping at the first one. For
					// example, if the flac and lame paths are both wrong, the message holds two
					// lines.
					result = result + "Could not find the " + exe[i] + " executable.\n";
					errorFlag = true;
				}
			}
			
			if(errorFlag)
			{
				MessageBox.Show(result, "Executable Path Errors", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			else
			{
				MessageBox.Show("All executable paths are correct.", "Executable Paths", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}
	}
}
