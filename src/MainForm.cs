/*
 * Declares the private fields of the main settings form: tab pages, labels, combo boxes, text
 * boxes, a track bar, radio buttons, check boxes, menu items, file and folder dialogs, panels,
 * buttons, group boxes, and one cIni field. No field has an initializer, so each starts out null,
 * and anything that touches a control must run after that control has been assigned. The regions
 * group the declarations by control type and then by the tab named in each heading. Regions only
 * fold code in the editor and have no effect on layout. Per-format settings are kept as parallel
 * fields named with the flac, ogg, mp3, mpc and aac prefixes rather than as collections.
 */
#region

using System.IO;
using System.Windows.Forms;

using aejw.Ini;

#endregion

namespace fagui
{
  public partial class MainForm : Form
  {
    #region Variables

    #region Controls and Components

    // The members of the controls have not been editted to produce a consistent variable naming convention,
    //  for the simple reason is that the convention is based upon the names set at design-time.
    #region TabPages

    private TabPage mainTab;
    /// <summary>
    /// There is one page per format prefix. The aac page corresponds to the regions headed .m4a
    /// Tab, and its file extension is picked through aacExtensionComboBox.
    /// </summary>
    private TabPage flacTab;
    private TabPage oggTab;
    private TabPage mp3Tab;
    private TabPage mpcTab;
    private TabPage aacTab;
    private TabPage tabPage1;

    #endregion

    private TabControl tabControl;

    #region Labels

    #region Main Tab

    /// <summary>
    /// Only ogg, mp3, mpc and aac have an Enabled label, matching the enabled Yes/No radio pairs
    /// further down. FLAC has neither the label nor the radio pair.
    /// </summary>
    private Label oggEnabledLabel;
    private Label mp3EnabledLabel;
    private Label mpcEnabledLabel;
    private Label aacEnabledLabel;

    /// <summary>
    /// The log settings exist for all five formats as a triple: a Yes/No radio pair, a log file
    /// name combo box, and a log path text box with a browse button.
    /// </summary>
    private Label flacEnabledLogLabel;
    private Label oggEnabledLogLabel;
    private Label mp3EnabledLogLabel;
    private Label mpcEnabledLogLabel;
    private Label aacEnabledLogLabel;

    private Label flacLogFilenameLabel;
    private Label oggLogFilenameLabel;
    private Label mp3LogFilenameLabel;
    private Label mpcLogFilenameLabel;
    private Label aacLogFilenameLabel;

    private Label mp3PathLabel;
    private Label oggPathLabel;
    private Label flacPathLabel;
    private Label mpcPathLabel;
    private Label aacPathLabel;

    private Label mp3FilenameLabel;
    private Label oggFilenameLabel;
    private Label flacFilenameLabel;
    private Label mpcFilenameLabel;
    private Label aacFilenameLabel;

    /// <summary>
    /// These labels go with the tagLog and tagCue Yes/No radio pairs and with tagExeTextBox, whose
    /// browse button and open-file dialog are declared further down.
    /// </summary>
    private Label tagLogLabel;
    private Label tagCueLabel;
    private Label tagExeLabel;

    #endregion

    #region FLAC Tab

    /// <summary>
    /// This label is grouped under FLAC Tab, while flacLogPathTextBox and flacLogPathButton are
    /// grouped under Main Tab. The region headings here do not decide which container a control is
    /// placed in.
    /// </summary>
    private Label flacLogPathLabel;

    private Label flacExeLabel;
    private Label flacOptionsLabel;

    /// <summary>
    /// The file type label pairs with the Individual/Image radio buttons. The two delete labels
    /// pair with the flacDeleteLog and flacDeleteCue Yes/No radio pairs.
    /// </summary>
    private Label flacFileTypeLabel;
    private Label flacDeleteLogLabel;
    private Label flacDeleteCueLabel;

    #endregion

    #region 'File Name Formatting' Tab

    /// <summary>
    /// The Eac entry is a Yes/No radio pair and has no text box. Each of the other seven labels
    /// names one character and pairs with the replacement text box of the same name.
    /// </summary>
    private Label replacementEacLabel;
    private Label replacementPipeLabel;
    private Label replacementColonLabel;
    private Label replacementAsteriskLabel;
    private Label replacementQuestionMarkLabel;
    private Label replacementGreaterThanLabel;
    private Label replacementLessThanLabel;
    private Label replacementForwardSlashLabel;

    #endregion

    #region 'ReplayGain' Tab

    /// <summary>
    /// Each format has a ReplayGain label triple. It matches a Yes/No radio pair, an executable
    /// text box with a browse button, and an options text box.
    /// </summary>
    private Label flacReplaygainLabel;
    private Label oggReplaygainLabel;
    private Label mp3ReplaygainLabel;
    private Label mpcReplaygainLabel;
    private Label aacReplaygainLabel;

    private Label flacReplaygainExeLabel;
    private Label oggReplaygainExeLabel;
    private Label mp3ReplaygainExeLabel;
    private Label mpcReplaygainExeLabel;
    private Label aacReplaygainExeLabel;

    private Label flacReplaygainOptionsLabel;
    private Label oggReplaygainOptionsLabel;
    private Label mp3ReplaygainOptionsLabel;
    private Label mpcReplaygainOptionsLabel;
    private Label aacReplaygainOptionsLabel;

    #endregion

    #region .ogg Tab

    private Label oggExeLabel;
    private Label oggLogPathLabel;

    #endregion

    #region .mp3 Tab

    private Label mp3ExeLabel;
    private Label mp3LogPathLabel;
    private Label mp3OptionsLabel;

    #endregion

    #region .mpc Tab

    private Label mpcExeLabel;
    private Label mpcLogPathLabel;

    #endregion

    #region .m4a Tab

    /// <summary>
    /// The extension label matches aacExtensionComboBox, which is declared at the very end of the
    /// controls region rather than with the other combo boxes.
    /// </summary>
    private Label aacExeLabel;
    private Label aacExtensionLabel;
    private Label aacLogPathLabel;

    #endregion

    private Label label1;
    private Label label2;
    private Label label3;
    private Label label4;
    private Label label5;
    private Label label6;
    private Label label7;
    private Label label8;
    private Label label9;

    #endregion

    #region ComboBoxes

    #region Main Tab

    /// <summary>
    /// The log file name combo boxes come one per format. The cue sheet name has a single combo box
    /// shared across formats rather than one per format.
    /// </summary>
    private ComboBox flacLogFilenameComboBox;
    private ComboBox oggLogFilenameComboBox;
    private ComboBox mp3LogFilenameComboBox;
    private ComboBox mpcLogFilenameComboBox;
    private ComboBox aacLogFilenameComboBox;

    private ComboBox flacFilenameComboBox;
    private ComboBox oggFilenameComboBox;
    private ComboBox mp3FilenameComboBox;
    private ComboBox mpcFilenameComboBox;
    private ComboBox aacFilenameComboBox;

    private ComboBox cueFilenameComboBox;

    #endregion

    #region .ogg Tab

    /// <summary>
    /// Each lossy format picks its compression level from a combo box. FLAC instead has a text box
    /// and a track bar for it, and the two are declared as separate, independent fields.
    /// </summary>
    private ComboBox oggCompressionLevelComboBox;

    #endregion

    #region .mp3 Tab

    private ComboBox mp3CompressionLevelComboBox;

    #endregion

    #region .mpc Tab

    private ComboBox mpcCompressionLevelComboBox;

    #endregion

    #region .m4a Tab

    private ComboBox aacCompressionLevelComboBox;

    #endregion

    #endregion

    #region TextBoxes

    #region Main Tab

    /// <summary>
    /// Each format's path text box has a path button. The mp3, flac, ogg and mpc buttons also have
    /// their own browse dialogs below, and mp3 has both a file dialog and a folder dialog.
    /// </summary>
    private TextBox flacPathTextBox;
    private TextBox oggPathTextBox;
    private TextBox mp3PathTextBox;
    private TextBox mpcPathTextBox;
    private TextBox aacPathTextBox;

    /// <summary>
    /// There is one comment text box per format. Each format tab also declares a Comment check box
    /// beside its other tag field check boxes.
    /// </summary>
    private TextBox mp3CommentTextBox;
    private TextBox flacCommentTextBox;
    private TextBox oggCommentTextBox;
    private TextBox mpcCommentTextBox;
    private TextBox aacCommentTextBox;

    private TextBox flacLogPathTextBox;
    private TextBox oggLogPathTextBox;
    private TextBox mp3LogPathTextBox;
    private TextBox mpcLogPathTextBox;
    private TextBox aacLogPathTextBox;

    /// <summary>
    /// The tag executable path is a single setting for all formats, unlike the per-format encoder
    /// executables.
    /// </summary>
    private TextBox tagExeTextBox;

    #endregion

    #region FLAC Tab

    private TextBox flacExeTextBox;
    private TextBox flacOptionsTextBox;
    /// <summary>
    /// The text box and flacCompressionLevelTrackBar are two distinct controls. Nothing in these
    /// declarations keeps their values in step.
    /// </summary>
    private TextBox flacCompressionLevelTextBox;

    #endregion

    #region 'File Name Formatting' Tab

    /// <summary>
    /// There is one text box per replaced character: pipe, colon, asterisk, question mark,
    /// greater-than, less-than and forward slash.
    /// </summary>
    private TextBox replacementPipeTextBox;
    private TextBox replacementColonTextBox;
    private TextBox replacementAsteriskTextBox;
    private TextBox replacementQuestionMarkTextBox;
    private TextBox replacementGreaterThanTextBox;
    private TextBox replacementLessThanTextBox;
    private TextBox replacementForwardSlashTextBox;

    #endregion

    #region ReplayGain Tab

    private TextBox flacReplaygainExeTextBox;
    private TextBox oggReplaygainExeTextBox;
    private TextBox mp3ReplaygainExeTextBox;
    private TextBox mpcReplaygainExeTextBox;
    private TextBox aacReplaygainExeTextBox;

    private TextBox flacReplaygainOptionsTextBox;
    private TextBox oggReplaygainOptionsTextBox;
    private TextBox mp3ReplaygainOptionsTextBox;
    private TextBox mpcReplaygainOptionsTextBox;
    private TextBox aacReplaygainOptionsTextBox;

    #endregion

    #region .ogg Tab

    private TextBox oggExeTextBox;
    private TextBox oggOptionsTextBox;

    #endregion

    #region .mp3 Tab

    private TextBox mp3ExeTextBox;
    private TextBox mp3OptionsTextBox;

    #endregion

    #region .mpc Tab

    private TextBox mpcExeTextBox;
    private TextBox mpcOptionsTextBox;

    #endregion

    #region .m4a Tab

    private TextBox aacExeTextBox;

    private TextBox aacOptionsTextBox;

    #endregion

    #endregion

    /// <summary>
    /// This is the only track bar on the form, and it is used for FLAC compression level.
    /// </summary>
    private TrackBar flacCompressionLevelTrackBar;

    #region RadioButtons

    /// <summary>
    /// WinForms unchecks the other auto-check radio buttons that share the same parent. Each Yes/No
    /// pair therefore needs a container of its own, such as one of the panels or group boxes, for
    /// the pairs to stay independent of each other.
    /// </summary>
    private RadioButton oggEnabledYesRadioButton;
    private RadioButton mp3EnabledYesRadioButton;
    private RadioButton mpcEnabledYesRadioButton;
    private RadioButton aacEnabledYesRadioButton;

    private RadioButton oggEnabledNoRadioButton;
    private RadioButton mp3EnabledNoRadioButton;
    private RadioButton mpcEnabledNoRadioButton;
    private RadioButton aacEnabledNoRadioButton;

    private RadioButton flacLogYesRadioButton;
    private RadioButton oggLogYesRadioButton;
    private RadioButton mp3LogYesRadioButton;
    private RadioButton mpcLogYesRadioButton;
    private RadioButton aacLogYesRadioButton;

    private RadioButton flacLogNoRadioButton;
    private RadioButton oggLogNoRadioButton;
    private RadioButton mp3LogNoRadioButton;
    private RadioButton mpcLogNoRadioButton;
    private RadioButton aacLogNoRadioButton;

    /// <summary>
    /// Unlike the other pairs, this one chooses between Individual and Image rather than Yes and
    /// No.
    /// </summary>
    private RadioButton flacFileTypeIndividualRadioButton;
    private RadioButton flacFileTypeImageRadioButton;

    private RadioButton flacDeleteLogYesRadioButton;
    private RadioButton flacDeleteLogNoRadioButton;

    private RadioButton flacDeleteCueYesRadioButton;
    private RadioButton flacDeleteCueNoRadioButton;

    private RadioButton logMoveYesRadioButton;
    private RadioButton logMoveNoRadioButton;

    private RadioButton tagLogYesRadioButton;
    private RadioButton tagLogNoRadioButton;

    private RadioButton tagCueYesRadioButton;
    private RadioButton tagCueNoRadioButton;

    private RadioButton flacReplaygainYesRadioButton;
    private RadioButton oggReplaygainYesRadioButton;
    private RadioButton mp3ReplaygainYesRadioButton;
    private RadioButton mpcReplaygainYesRadioButton;
    private RadioButton aacReplaygainYesRadioButton;

    private RadioButton flacReplaygainNoRadioButton;
    private RadioButton oggReplaygainNoRadioButton;
    private RadioButton mp3ReplaygainNoRadioButton;
    private RadioButton mpcReplaygainNoRadioButton;
    private RadioButton aacReplaygainNoRadioButton;

    private RadioButton replacementEacYesRadioButton;
    private RadioButton replacementEacNoRadioButton;

    #endregion

    #region CheckBoxes

    #region FLAC Tab

    /// <summary>
    /// The verify check box exists only for FLAC. Every format tab, FLAC included, declares the
    /// same seven tag field check boxes: title, artist, album, genre, tracknumber, date and
    /// comment.
    /// </summary>
    private CheckBox flacVerifyCheckBox;
    private CheckBox flacTitleCheckBox;
    private CheckBox flacArtistCheckBox;
    private CheckBox flacAlbumCheckBox;
    private CheckBox flacGenreCheckBox;
    private CheckBox flacTracknumberCheckBox;
    private CheckBox flacDateCheckBox;
    private CheckBox flacCommentCheckBox;

    #endregion

    #region .ogg Tab

    private CheckBox oggTitleCheckBox;
    private CheckBox oggArtistCheckBox;
    private CheckBox oggAlbumCheckBox;
    private CheckBox oggGenreCheckBox;
    private CheckBox oggTracknumberCheckBox;
    private CheckBox oggDateCheckBox;
    private CheckBox oggCommentCheckBox;

    #endregion

    #region .mp3 Tab

    private CheckBox mp3TitleCheckBox;
    private CheckBox mp3ArtistCheckBox;
    private CheckBox mp3AlbumCheckBox;
    private CheckBox mp3GenreCheckBox;
    private CheckBox mp3TracknumberCheckBox;
    private CheckBox mp3DateCheckBox;
    private CheckBox mp3CommentCheckBox;

    #endregion

    #region .mpc Tab

    private CheckBox mpcTitleCheckBox;
    private CheckBox mpcArtistCheckBox;
    private CheckBox mpcAlbumCheckBox;
    private CheckBox mpcGenreCheckBox;
    private CheckBox mpcTracknumberCheckBox;
    private CheckBox mpcDateCheckBox;
    private CheckBox mpcCommentCheckBox;

    #endregion

    #region .m4a Tab

    private CheckBox aacTitleCheckBox;
    private CheckBox aacArtistCheckBox;
    private CheckBox aacAlbumCheckBox;
    private CheckBox aacGenreCheckBox;
    private CheckBox aacTracknumberCheckBox;
    private CheckBox aacDateCheckBox;
    private CheckBox aacCommentCheckBox;

    #endregion

    #endregion

    #region MainMenu

    /// <summary>
    /// The menu is built on the MainMenu and MenuItem classes rather than on MenuStrip. menuItem9
    /// is not among the declared items.
    /// </summary>
    private MainMenu mainMenu1;

    private MenuItem menuItem1;

    #region FAG menu

    private MenuItem menuItem2;

    private MenuItem menuItem3;
    private MenuItem menuItem4;
    private MenuItem menuItem5;
    private MenuItem menuItem6;
    private MenuItem menuItem7;
    private MenuItem menuItem8;
    private MenuItem menuItem10;

    #endregion

    #endregion

    #region OpenFileDialogs

    /// <summary>
    /// Each browse button has its own dialog instance rather than sharing one, so each dialog keeps
    /// its own settings between uses.
    /// </summary>
    private OpenFileDialog flacPathButtonOpenFileDialog;
    private OpenFileDialog oggExeButtonOpenFileDialog;
    private OpenFileDialog mp3ExeButtonOpenFileDialog;
    private OpenFileDialog mpcExeButtonOpenFileDialog;
    private OpenFileDialog flacExeButtonOpenFileDialog;
    /// <summary>
    /// This dialog pairs with iniSaveFileDialog, which is declared after the Buttons region.
    /// </summary>
    private OpenFileDialog iniOpenFileDialog;

    private OpenFileDialog flacReplaygainExeButtonOpenFileDialog;
    private OpenFileDialog oggReplaygainExeButtonOpenFileDialog;
    private OpenFileDialog mp3ReplaygainExeButtonOpenFileDialog;
    private OpenFileDialog mpcReplaygainExeButtonOpenFileDialog;

    private OpenFileDialog mp3PathButtonOpenFileDialog;
    /// <summary>
    /// mp3 is the only format that has both an OpenFileDialog and a FolderBrowserDialog for its
    /// path.
    /// </summary>
    private FolderBrowserDialog mp3PathButtonFolderBrowserDialog;

    private OpenFileDialog tagExeButtonOpenFileDialog;

    private OpenFileDialog wavButtonOpenFileDialog;

    #endregion

    #region Panels

    /// <summary>
    /// These eleven panels and the group boxes below keep their designer default names, as the note
    /// above describes.
    /// </summary>
    private Panel panel1;
    private Panel panel2;
    private Panel panel3;
    private Panel panel4;
    private Panel panel5;
    private Panel panel6;
    private Panel panel7;
    private Panel panel8;
    private Panel panel9;
    private Panel panel10;
    private Panel panel11;

    #endregion

    #region Buttons

    private Button flacPathButton;
    private Button oggPathButton;
    private Button mp3PathButton;
    private Button mpcPathButton;
    private Button aacPathButton;
    private Button flacExeButton;

    private Button flacLogPathButton;
    private Button oggLogPathButton;
    private Button mp3LogPathButton;
    private Button mpcLogPathButton;
    private Button aacLogPathButton;

    private Button flacReplaygainExeButton;
    private Button oggReplaygainExeButton;
    private Button mp3ReplaygainExeButton;
    private Button mpcReplaygainExeButton;
    private Button aacReplaygainExeButton;

    private Button oggExeButton;
    private Button mp3ExeButton;
    private Button mpcExeButton;
    private Button aacExeButton;
    private Button tagExeButton;

    /// <summary>
    /// These folder dialogs for the flac, ogg and mpc paths are grouped under Buttons, apart from
    /// the mp3 folder dialog in the OpenFileDialogs region.
    /// </summary>
    private FolderBrowserDialog flacPathButtonFolderBrowserDialog;
    private FolderBrowserDialog oggPathButtonFolderBrowserDialog;
    private FolderBrowserDialog mpcPathButtonFolderBrowserDialog;

    #endregion

    private SaveFileDialog iniSaveFileDialog;

    /// <summary>
    /// The group boxes are declared out of numeric order. Their numbers are designer names and say
    /// nothing about position on the form.
    /// </summary>
    private GroupBox groupBox10;
    private GroupBox groupBox11;
    private GroupBox groupBox8;
    private GroupBox groupBox9;
    private GroupBox groupBox7;
    private GroupBox groupBox5;
    private GroupBox groupBox6;
    private GroupBox groupBox3;
    private GroupBox groupBox4;
    private GroupBox groupBox1;
    private GroupBox groupBox2;
    private GroupBox groupBox21;
    private GroupBox groupBox20;
    private GroupBox groupBox23;
    private GroupBox groupBox22;
    private GroupBox groupBox15;
    private GroupBox groupBox14;
    private GroupBox groupBox17;
    private GroupBox groupBox16;
    private GroupBox groupBox13;
    private GroupBox groupBox12;
    private GroupBox groupBox19;
    private GroupBox groupBox18;
    private ComboBox aacExtensionComboBox;

    #endregion

    /// <summary>
    /// This is the form's single cIni instance from aejw.Ini, declared outside the controls region.
    /// Like every field here it has no initializer, so it is null until assigned.
    /// </summary>
    private cIni ini;

    #endregion
  }
}
