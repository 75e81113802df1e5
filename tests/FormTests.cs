using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace fagui.Tests
{
	/// <summary>
	/// Each test runs in a new temporary working folder, as the program is started from one.
	/// </summary>
	public abstract class FormTests : IDisposable
	{
		protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly string previousFolder = Environment.CurrentDirectory;

		protected FormTests()
		{
			Directory.CreateDirectory(Folder);
			Environment.CurrentDirectory = Folder;
		}

		public void Dispose()
		{
			Environment.CurrentDirectory = previousFolder;
			Directory.Delete(Folder, true);
		}

		protected static T Get<T>(MainForm form, string name)
		{
			return (T)typeof(MainForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
		}

		/// <summary>Writes a file of that name into the working folder and returns its path.</summary>
		protected string NewFile(string name, string text)
		{
			string path = Path.Combine(Folder, name);
			File.WriteAllText(path, text);
			return path;
		}

		protected static void Check(MainForm form, string radioButton)
		{
			Get<RadioButton>(form, radioButton).Checked = true;
		}

		protected static void Call(MainForm form, string handler)
		{
			typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
				.Invoke(form, new object[] { form, EventArgs.Empty });
		}

		/// <summary>
		/// Calls the handler and answers the modal dialog that it opens as a user would: presses its
		/// accept button, or closes it to cancel. Returns the dialog's form.
		/// </summary>
		protected static Form CallAnswering(MainForm form, string handler, bool accept)
		{
			Form dialog = null;
			using (var timer = new Timer { Interval = 200 })
			{
				timer.Tick += delegate
				{
					foreach (Form open in Application.OpenForms)
						if (!(open is MainForm))
						{
							timer.Stop();
							dialog = open;
							if (accept)
								open.AcceptButton.PerformClick();
							else
								open.Close();
							return;
						}
				};
				timer.Start();
				Call(form, handler);
			}
			Assert.NotNull(dialog);
			return dialog;
		}
	}

	public class StartTests : FormTests
	{
		[Fact]
		public void StartLoadsTheIniFileFromTheWorkingFolder()
		{
			NewFile("flacattack.ini",
				"[FLAC_INFO]\nEXE=C:\\flac\\flac.exe\nCOMPRESSION_LEVEL=7\n[MP3_INFO]\nUSE=y\n[REPLACEMENT_INFO]\nMATCH_EAC=n\n");
			using (var form = new MainForm())
			{
				Assert.Equal("C:\\flac\\flac.exe", Get<TextBox>(form, "flacExeTextBox").Text);
				Assert.Equal("7", Get<TextBox>(form, "flacCompressionLevelTextBox").Text);
				Assert.Equal(7, Get<TrackBar>(form, "flacCompressionLevelTrackBar").Value);
				Assert.True(Get<RadioButton>(form, "mp3EnabledYesRadioButton").Checked);
				Assert.True(Get<RadioButton>(form, "replacementEacNoRadioButton").Checked);
				Assert.True(Get<TextBox>(form, "mp3ExeTextBox").Enabled);
			}
		}

		[Fact]
		public void StartWithoutACompressionLevelShowsTheSlidersLevel()
		{
			NewFile("flacattack.ini", "[FLAC_INFO]\nEXE=flac.exe\nVERIFY=y\n");
			using (var form = new MainForm())
			{
				Assert.Equal("5", Get<TextBox>(form, "flacCompressionLevelTextBox").Text);
				Assert.True(Get<CheckBox>(form, "flacVerifyCheckBox").Checked);
			}
		}
	}
}
