/*
 * Edits a fixed set of instrument settings in a small tool window. On Load, LoadSettings fills
 * every box from one instrument INI section and falls back to a built-in default for any key whose
 * read returns null. OK calls SaveSettings, which writes each control's current text back under
 * the same section and keys, then closes. Cancel closes without writing, so edits are dropped. In
 * the two limit groups the editable limit box drives the read-only high box through TextChanged,
 * so the high value follows each edit of the limit.
 */
using System;
using System.Windows.Forms;
using i = StringDecryptor;

public sealed class MainForm : System.Windows.Forms.Form
{
 /// <summary>
 /// Container for designer components; Dispose releases it when it is not null.
 /// </summary>
 private System.ComponentModel.IContainer components = null;

 private System.Windows.Forms.Button okButton;

 private System.Windows.Forms.Button cancelButton;

 private System.Windows.Forms.GroupBox topLeftGroupBox;

 private System.Windows.Forms.Label topLeftUnitLabel4;

 private System.Windows.Forms.Label topLeftUnitLabel3;

 private System.Windows.Forms.TextBox topLeftTextBox4;

 private System.Windows.Forms.TextBox topLeftTextBox3;

 private System.Windows.Forms.Label topLeftLabel4;

 private System.Windows.Forms.Label topLeftLabel3;

 private System.Windows.Forms.TextBox topLeftTextBox2;

 private System.Windows.Forms.Label topLeftLabel2;

 private System.Windows.Forms.Label topLeftLabel1;

 private System.Windows.Forms.TextBox topLeftTextBox1;

 private System.Windows.Forms.GroupBox middleRightGroupBox;

 private System.Windows.Forms.Label middleRightDashLabel;

 private System.Windows.Forms.TextBox middleRightLimitTextBox;

 private System.Windows.Forms.TextBox middleRightLowTextBox;

 /// <summary>
 /// Read-only to the user; its text is set only in code, by InitializeComponent, LoadSettings and
 /// MiddleRightLimitTextBox_TextChanged.
 /// </summary>
 private System.Windows.Forms.TextBox middleRightHighTextBox;

 private System.Windows.Forms.Label middleRightLimitLabel;

 private System.Windows.Forms.Label middleRightRangeLabel;

 private System.Windows.Forms.GroupBox bottomLeftGroupBox;

 private System.Windows.Forms.Label bottomLeftDashLabel;

 private System.Windows.Forms.TextBox bottomLeftLowTextBox;

 private System.Windows.Forms.TextBox bottomLeftHighTextBox;

 private System.Windows.Forms.Label bottomLeftRangeLabel;

 private System.Windows.Forms.GroupBox middleLeftGroupBox;

 private System.Windows.Forms.Label middleLeftDashLabel;

 private System.Windows.Forms.TextBox middleLeftLimitTextBox;

 private System.Windows.Forms.TextBox middleLeftLowTextBox;

 /// <summary>
 /// Read-only to the user; its text is set only in code, and MiddleLeftLimitTextBox_TextChanged
 /// keeps it equal to the limit box.
 /// </summary>
 private System.Windows.Forms.TextBox middleLeftHighTextBox;

 private System.Windows.Forms.Label middleLeftLimitLabel;

 private System.Windows.Forms.Label middleLeftRangeLabel;

 private System.Windows.Forms.GroupBox topRightGroupBox;

 private System.Windows.Forms.Label topRightUnitLabel3;

 private System.Windows.Forms.TextBox topRightTextBox3;

 private System.Windows.Forms.Label topRightLabel3;

 private System.Windows.Forms.Label topRightUnitLabel2;

 private System.Windows.Forms.Label topRightUnitLabel1;

 private System.Windows.Forms.TextBox topRightTextBox2;

 private System.Windows.Forms.Label topRightLabel2;

 private System.Windows.Forms.Label topRightLabel1;

 private System.Windows.Forms.TextBox topRightTextBox1;

 private System.Windows.Forms.GroupBox bottomRightGroupBox;

 private System.Windows.Forms.Label bottomRightLabel;

 /// <summary>
 /// Drop-down list with two items; its text is saved under the same key that LoadSettings reads
 /// back into it.
 /// </summary>
 private System.Windows.Forms.ComboBox bottomRightComboBox;

 private System.Windows.Forms.GroupBox optionsGroupBox;

 private System.Windows.Forms.CheckBox optionsCheckBox;

 public MainForm()
 {
  this.InitializeComponent();
 }

 /// <summary>
 /// Writes all seventeen values under one section code, the same one InitializeComponent assigns as
 /// the form's Name. Each key code here must match the one LoadSettings reads: for example,
 /// topRightTextBox1 uses -686221328 in both. Without that match, a saved value is never read back.
 /// </summary>
 private void SaveSettings()
 {
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221352), this.bottomRightComboBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221328), this.topRightTextBox1.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221438), this.topRightTextBox2.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221419), this.topRightTextBox3.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221406), this.middleLeftLowTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221378), this.middleLeftHighTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221492), this.middleLeftLimitTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221478), this.bottomLeftLowTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221449), this.bottomLeftHighTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221566), this.middleRightLowTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221539), this.middleRightHighTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221514), this.middleRightLimitTextBox.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221629), this.topLeftTextBox1.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221615), this.topLeftTextBox2.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221599), this.topLeftTextBox3.Text);
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221584), this.topLeftTextBox4.Text);
  // bool.ToString gives "True" or "False", which Convert.ToBoolean in LoadSettings parses back.
  Utility.IniFiles.WriteInstrumentIni(i.cu(-686221367), i.cu(-686221694), this.optionsCheckBox.Checked.ToString());
 }

 /// <summary>
 /// Each key is read once to test for null and again to take the value; a null read applies the
 /// fallback instead. The fallbacks replace the text InitializeComponent set, so they decide what a
 /// missing key shows.
 /// </summary>
 private void LoadSettings()
 {
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221694)) != null)
  {
   // Convert.ToBoolean throws FormatException for text other than "True" or "False", and nothing
   // here catches it.
   this.optionsCheckBox.Checked = System.Convert.ToBoolean(Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221694)));
  }
  else
  {
   // Same default as the designer gives the checkbox.
   this.optionsCheckBox.Checked = true;
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221352)) != null)
  {
   this.bottomRightComboBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221352));
  }
  else
  {
   this.bottomRightComboBox.Text = i.cu(-686221680);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221629)) != null)
  {
   this.topLeftTextBox1.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221629));
  }
  else
  {
   this.topLeftTextBox1.Text = i.cu(-686221660);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221615)) != null)
  {
   this.topLeftTextBox2.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221615));
  }
  else
  {
   this.topLeftTextBox2.Text = i.cu(-686221654);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221599)) != null)
  {
   this.topLeftTextBox3.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221599));
  }
  else
  {
   this.topLeftTextBox3.Text = i.cu(-686221634);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221584)) != null)
  {
   this.topLeftTextBox4.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221584));
  }
  else
  {
   this.topLeftTextBox4.Text = i.cu(-686221755);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221328)) != null)
  {
   this.topRightTextBox1.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221328));
  }
  else
  {
   this.topRightTextBox1.Text = i.cu(-686221752);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221438)) != null)
  {
   this.topRightTextBox2.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221438));
  }
  else
  {
   this.topRightTextBox2.Text = i.cu(-686221730);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221419)) != null)
  {
   this.topRightTextBox3.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221419));
  }
  else
  {
   this.topRightTextBox3.Text = i.cu(-686221724);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221406)) != null)
  {
   this.middleLeftLowTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221406));
  }
  else
  {
   this.middleLeftLowTextBox.Text = i.cu(-686221718);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221378)) != null)
  {
   this.middleLeftHighTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221378));
  }
  else
  {
   this.middleLeftHighTextBox.Text = i.cu(-686221710);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221566)) != null)
  {
   this.middleRightLowTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221566));
  }
  else
  {
   this.middleRightLowTextBox.Text = i.cu(-686221718);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221539)) != null)
  {
   this.middleRightHighTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221539));
  }
  else
  {
   this.middleRightHighTextBox.Text = i.cu(-686221704);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221478)) != null)
  {
   this.bottomLeftLowTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221478));
  }
  else
  {
   this.bottomLeftLowTextBox.Text = i.cu(-686221810);
  }
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221449)) != null)
  {
   this.bottomLeftHighTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221449));
  }
  else
  {
   this.bottomLeftHighTextBox.Text = i.cu(-686221801);
  }
  // The limits are filled after the high boxes. When the new limit text differs from the current
  // text, TextChanged copies it over the high value just loaded: a stored high of 5 and limit of 8
  // leave both boxes showing 8. If the limit text is unchanged, TextChanged does not fire and the
  // loaded high stays. The high and limit fallbacks share one code, so with both keys missing they
  // agree.
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221492)) != null)
  {
   this.middleLeftLimitTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221492));
  }
  else
  {
   this.middleLeftLimitTextBox.Text = i.cu(-686221710);
  }
  // Same ordering as the left limit; the right high and limit fallbacks also share one code.
  if (Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221514)) != null)
  {
   this.middleRightLimitTextBox.Text = Utility.IniFiles.ReadInstrumentIni(i.cu(-686221367), i.cu(-686221514));
  }
  else
  {
   this.middleRightLimitTextBox.Text = i.cu(-686221704);
  }
 }

 /// <summary>
 /// Saving comes before Close, so the INI already holds the edited values by the time the form
 /// closes.
 /// </summary>
 private void OkButton_Click(object sender, System.EventArgs e)
 {
  this.SaveSettings();
  this.Close();
 }

 /// <summary>
 /// Writes nothing, so every edit since Load is discarded. Because this button is the form's
 /// CancelButton, Escape also ends up here.
 /// </summary>
 private void CancelButton_Click(object sender, System.EventArgs e)
 {
  this.Close();
 }

 /// <summary>
 /// Load fires once, before the dialog first shows, so edits not yet saved survive a switch to
 /// another window and back.
 /// </summary>
 private void MainForm_Load(object sender, System.EventArgs e)
 {
  this.LoadSettings();
 }

 /// <summary>
 /// Copies the text as is, without parsing, so any text, empty included, reaches the read-only high
 /// box.
 /// </summary>
 private void MiddleLeftLimitTextBox_TextChanged(object sender, System.EventArgs e)
 {
  this.middleLeftHighTextBox.Text = this.middleLeftLimitTextBox.Text;
 }

 private void MiddleRightLimitTextBox_TextChanged(object sender, System.EventArgs e)
 {
  this.middleRightHighTextBox.Text = this.middleRightLimitTextBox.Text;
 }

 /// <summary>
 /// disposing is true only on an explicit Dispose, where managed components may still be released;
 /// the base call runs in both cases.
 /// </summary>
 protected override void Dispose(bool disposing)
 {
  if (disposing && this.components != null)
  {
   this.components.Dispose();
  }
  base.Dispose(disposing);
 }

 /// <summary>
 /// Builds and places every control and wires the click, TextChanged and Load handlers. It makes
 /// the window a fixed, top-most tool window with no control box, centred on its parent, so the
 /// buttons, Enter (AcceptButton) and Escape (CancelButton) are the ways out. Layout of the form
 /// and each group box is suspended during setup and resumed at the end.
 /// </summary>
 private void InitializeComponent()
 {
  okButton = new System.Windows.Forms.Button();
  cancelButton = new System.Windows.Forms.Button();
  topLeftGroupBox = new System.Windows.Forms.GroupBox();
  topLeftUnitLabel4 = new System.Windows.Forms.Label();
  topLeftUnitLabel3 = new System.Windows.Forms.Label();
  topLeftTextBox4 = new System.Windows.Forms.TextBox();
  topLeftTextBox3 = new System.Windows.Forms.TextBox();
  topLeftLabel4 = new System.Windows.Forms.Label();
  topLeftLabel3 = new System.Windows.Forms.Label();
  topLeftTextBox2 = new System.Windows.Forms.TextBox();
  topLeftLabel2 = new System.Windows.Forms.Label();
  topLeftLabel1 = new System.Windows.Forms.Label();
  topLeftTextBox1 = new System.Windows.Forms.TextBox();
  middleRightGroupBox = new System.Windows.Forms.GroupBox();
  middleRightDashLabel = new System.Windows.Forms.Label();
  middleRightLimitTextBox = new System.Windows.Forms.TextBox();
  middleRightLowTextBox = new System.Windows.Forms.TextBox();
  middleRightHighTextBox = new System.Windows.Forms.TextBox();
  middleRightLimitLabel = new System.Windows.Forms.Label();
  middleRightRangeLabel = new System.Windows.Forms.Label();
  bottomLeftGroupBox = new System.Windows.Forms.GroupBox();
  bottomLeftDashLabel = new System.Windows.Forms.Label();
  bottomLeftLowTextBox = new System.Windows.Forms.TextBox();
  bottomLeftHighTextBox = new System.Windows.Forms.TextBox();
  bottomLeftRangeLabel = new System.Windows.Forms.Label();
  middleLeftGroupBox = new System.Windows.Forms.GroupBox();
  middleLeftDashLabel = new System.Windows.Forms.Label();
  middleLeftLimitTextBox = new System.Windows.Forms.TextBox();
  middleLeftLowTextBox = new System.Windows.Forms.TextBox();
  middleLeftHighTextBox = new System.Windows.Forms.TextBox();
  middleLeftLimitLabel = new System.Windows.Forms.Label();
  middleLeftRangeLabel = new System.Windows.Forms.Label();
  topRightGroupBox = new System.Windows.Forms.GroupBox();
  topRightUnitLabel3 = new System.Windows.Forms.Label();
  topRightTextBox3 = new System.Windows.Forms.TextBox();
  topRightLabel3 = new System.Windows.Forms.Label();
  topRightUnitLabel2 = new System.Windows.Forms.Label();
  topRightUnitLabel1 = new System.Windows.Forms.Label();
  topRightTextBox2 = new System.Windows.Forms.TextBox();
  topRightLabel2 = new System.Windows.Forms.Label();
  topRightLabel1 = new System.Windows.Forms.Label();
  topRightTextBox1 = new System.Windows.Forms.TextBox();
  bottomRightGroupBox = new System.Windows.Forms.GroupBox();
  bottomRightLabel = new System.Windows.Forms.Label();
  bottomRightComboBox = new System.Windows.Forms.ComboBox();
  optionsGroupBox = new System.Windows.Forms.GroupBox();
  optionsCheckBox = new System.Windows.Forms.CheckBox();
  this.topLeftGroupBox.SuspendLayout();
  this.middleRightGroupBox.SuspendLayout();
  this.bottomLeftGroupBox.SuspendLayout();
  this.middleLeftGroupBox.SuspendLayout();
  this.topRightGroupBox.SuspendLayout();
  this.bottomRightGroupBox.SuspendLayout();
  this.optionsGroupBox.SuspendLayout();
  base.SuspendLayout();
  this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
  this.okButton.Location = new System.Drawing.Point(12, 394);
  this.okButton.Name = i.cu(-686221795);
  this.okButton.Size = new System.Drawing.Size(79, 27);
  this.okButton.TabIndex = 0;
  this.okButton.Text = i.cu(-686221789);
  this.okButton.UseVisualStyleBackColor = true;
  this.okButton.Click += new System.EventHandler(this.OkButton_Click);
  this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
  this.cancelButton.Location = new System.Drawing.Point(473, 394);
  this.cancelButton.Name = i.cu(-686221770);
  this.cancelButton.Size = new System.Drawing.Size(81, 29);
  this.cancelButton.TabIndex = 1;
  this.cancelButton.Text = i.cu(-686221768);
  this.cancelButton.UseVisualStyleBackColor = true;
  this.cancelButton.Click += new System.EventHandler(this.CancelButton_Click);
  this.topLeftGroupBox.Controls.Add(this.topLeftUnitLabel4);
  this.topLeftGroupBox.Controls.Add(this.topLeftUnitLabel3);
  this.topLeftGroupBox.Controls.Add(this.topLeftTextBox4);
  this.topLeftGroupBox.Controls.Add(this.topLeftTextBox3);
  this.topLeftGroupBox.Controls.Add(this.topLeftLabel4);
  this.topLeftGroupBox.Controls.Add(this.topLeftLabel3);
  this.topLeftGroupBox.Controls.Add(this.topLeftTextBox2);
  this.topLeftGroupBox.Controls.Add(this.topLeftLabel2);
  this.topLeftGroupBox.Controls.Add(this.topLeftLabel1);
  this.topLeftGroupBox.Controls.Add(this.topLeftTextBox1);
  this.topLeftGroupBox.Location = new System.Drawing.Point(13, 12);
  this.topLeftGroupBox.Name = i.cu(-686221875);
  this.topLeftGroupBox.Size = new System.Drawing.Size(256, 124);
  this.topLeftGroupBox.TabIndex = 11;
  this.topLeftGroupBox.TabStop = false;
  this.topLeftGroupBox.Text = i.cu(-686221859);
  this.topLeftUnitLabel4.AutoSize = true;
  this.topLeftUnitLabel4.Location = new System.Drawing.Point(150, 93);
  this.topLeftUnitLabel4.Name = i.cu(-686221842);
  this.topLeftUnitLabel4.Size = new System.Drawing.Size(42, 13);
  this.topLeftUnitLabel4.TabIndex = 9;
  this.topLeftUnitLabel4.Text = i.cu(-686221840);
  this.topLeftUnitLabel3.AutoSize = true;
  this.topLeftUnitLabel3.Location = new System.Drawing.Point(150, 70);
  this.topLeftUnitLabel3.Name = i.cu(-686221950);
  this.topLeftUnitLabel3.Size = new System.Drawing.Size(42, 13);
  this.topLeftUnitLabel3.TabIndex = 8;
  this.topLeftUnitLabel3.Text = i.cu(-686221840);
  this.topLeftTextBox4.Location = new System.Drawing.Point(106, 89);
  this.topLeftTextBox4.Name = i.cu(-686221932);
  this.topLeftTextBox4.Size = new System.Drawing.Size(41, 20);
  this.topLeftTextBox4.TabIndex = 7;
  this.topLeftTextBox4.Text = i.cu(-686221755);
  this.topLeftTextBox3.Location = new System.Drawing.Point(106, 66);
  this.topLeftTextBox3.Name = i.cu(-686221913);
  this.topLeftTextBox3.Size = new System.Drawing.Size(41, 20);
  this.topLeftTextBox3.TabIndex = 6;
  this.topLeftTextBox3.Text = i.cu(-686221634);
  this.topLeftLabel4.AutoSize = true;
  this.topLeftLabel4.Location = new System.Drawing.Point(17, 90);
  this.topLeftLabel4.Name = i.cu(-686221897);
  this.topLeftLabel4.Size = new System.Drawing.Size(53, 13);
  this.topLeftLabel4.TabIndex = 5;
  this.topLeftLabel4.Text = i.cu(-686221895);
  this.topLeftLabel3.AutoSize = true;
  this.topLeftLabel3.Location = new System.Drawing.Point(17, 68);
  this.topLeftLabel3.Name = i.cu(-686222008);
  this.topLeftLabel3.Size = new System.Drawing.Size(58, 13);
  this.topLeftLabel3.TabIndex = 4;
  this.topLeftLabel3.Text = i.cu(-686221990);
  this.topLeftTextBox2.Location = new System.Drawing.Point(106, 42);
  this.topLeftTextBox2.Name = i.cu(-686221974);
  this.topLeftTextBox2.Size = new System.Drawing.Size(130, 20);
  this.topLeftTextBox2.TabIndex = 3;
  this.topLeftTextBox2.Text = i.cu(-686221957);
  this.topLeftLabel2.AutoSize = true;
  this.topLeftLabel2.Location = new System.Drawing.Point(17, 45);
  this.topLeftLabel2.Name = i.cu(-686222070);
  this.topLeftLabel2.Size = new System.Drawing.Size(67, 13);
  this.topLeftLabel2.TabIndex = 2;
  this.topLeftLabel2.Text = i.cu(-686222052);
  this.topLeftLabel1.AutoSize = true;
  this.topLeftLabel1.Location = new System.Drawing.Point(17, 22);
  this.topLeftLabel1.Name = i.cu(-686222035);
  this.topLeftLabel1.Size = new System.Drawing.Size(76, 13);
  this.topLeftLabel1.TabIndex = 1;
  this.topLeftLabel1.Text = i.cu(-686222017);
  this.topLeftTextBox1.Location = new System.Drawing.Point(106, 19);
  this.topLeftTextBox1.Name = i.cu(-686222134);
  this.topLeftTextBox1.Size = new System.Drawing.Size(75, 20);
  this.topLeftTextBox1.TabIndex = 0;
  this.topLeftTextBox1.Text = i.cu(-686221660);
  this.middleRightGroupBox.Controls.Add(this.middleRightDashLabel);
  this.middleRightGroupBox.Controls.Add(this.middleRightLimitTextBox);
  this.middleRightGroupBox.Controls.Add(this.middleRightLowTextBox);
  this.middleRightGroupBox.Controls.Add(this.middleRightHighTextBox);
  this.middleRightGroupBox.Controls.Add(this.middleRightLimitLabel);
  this.middleRightGroupBox.Controls.Add(this.middleRightRangeLabel);
  this.middleRightGroupBox.Location = new System.Drawing.Point(298, 153);
  this.middleRightGroupBox.Name = i.cu(-686222119);
  this.middleRightGroupBox.Size = new System.Drawing.Size(256, 85);
  this.middleRightGroupBox.TabIndex = 10;
  this.middleRightGroupBox.TabStop = false;
  this.middleRightGroupBox.Text = i.cu(-686222103);
  this.middleRightDashLabel.AutoSize = true;
  this.middleRightDashLabel.Location = new System.Drawing.Point(121, 24);
  this.middleRightDashLabel.Name = i.cu(-686222190);
  this.middleRightDashLabel.Size = new System.Drawing.Size(16, 13);
  this.middleRightDashLabel.TabIndex = 2;
  this.middleRightDashLabel.Text = i.cu(-686222172);
  this.middleRightDashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
  this.middleRightLimitTextBox.Location = new System.Drawing.Point(77, 50);
  this.middleRightLimitTextBox.Name = i.cu(-686222163);
  this.middleRightLimitTextBox.Size = new System.Drawing.Size(33, 20);
  this.middleRightLimitTextBox.TabIndex = 16;
  this.middleRightLimitTextBox.Text = i.cu(-686222265);
  this.middleRightLimitTextBox.TextChanged += new System.EventHandler(this.MiddleRightLimitTextBox_TextChanged);
  this.middleRightLowTextBox.AcceptsReturn = true;
  this.middleRightLowTextBox.Location = new System.Drawing.Point(77, 21);
  this.middleRightLowTextBox.Name = i.cu(-686222259);
  this.middleRightLowTextBox.Size = new System.Drawing.Size(33, 20);
  this.middleRightLowTextBox.TabIndex = 1;
  this.middleRightLowTextBox.Text = i.cu(-686221718);
  this.middleRightHighTextBox.Location = new System.Drawing.Point(146, 21);
  this.middleRightHighTextBox.Name = i.cu(-686222235);
  this.middleRightHighTextBox.ReadOnly = true;
  this.middleRightHighTextBox.Size = new System.Drawing.Size(33, 20);
  this.middleRightHighTextBox.TabIndex = 3;
  this.middleRightHighTextBox.Text = i.cu(-686222265);
  this.middleRightLimitLabel.AutoSize = true;
  this.middleRightLimitLabel.Location = new System.Drawing.Point(17, 53);
  this.middleRightLimitLabel.Name = i.cu(-686222209);
  this.middleRightLimitLabel.Size = new System.Drawing.Size(43, 13);
  this.middleRightLimitLabel.TabIndex = 15;
  this.middleRightLimitLabel.Text = i.cu(-686222335);
  this.middleRightRangeLabel.AutoSize = true;
  this.middleRightRangeLabel.Location = new System.Drawing.Point(17, 24);
  this.middleRightRangeLabel.Name = i.cu(-686222317);
  this.middleRightRangeLabel.Size = new System.Drawing.Size(36, 13);
  this.middleRightRangeLabel.TabIndex = 0;
  this.middleRightRangeLabel.Text = i.cu(-686222299);
  this.bottomLeftGroupBox.Controls.Add(this.bottomLeftDashLabel);
  this.bottomLeftGroupBox.Controls.Add(this.bottomLeftLowTextBox);
  this.bottomLeftGroupBox.Controls.Add(this.bottomLeftHighTextBox);
  this.bottomLeftGroupBox.Controls.Add(this.bottomLeftRangeLabel);
  this.bottomLeftGroupBox.Location = new System.Drawing.Point(13, 254);
  this.bottomLeftGroupBox.Name = i.cu(-686222295);
  this.bottomLeftGroupBox.Size = new System.Drawing.Size(256, 55);
  this.bottomLeftGroupBox.TabIndex = 9;
  this.bottomLeftGroupBox.TabStop = false;
  this.bottomLeftGroupBox.Text = i.cu(-686222279);
  this.bottomLeftDashLabel.AutoSize = true;
  this.bottomLeftDashLabel.Location = new System.Drawing.Point(121, 24);
  this.bottomLeftDashLabel.Name = i.cu(-686222363);
  this.bottomLeftDashLabel.Size = new System.Drawing.Size(16, 13);
  this.bottomLeftDashLabel.TabIndex = 2;
  this.bottomLeftDashLabel.Text = i.cu(-686222172);
  this.bottomLeftDashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
  this.bottomLeftLowTextBox.AcceptsReturn = true;
  this.bottomLeftLowTextBox.Location = new System.Drawing.Point(77, 21);
  this.bottomLeftLowTextBox.Name = i.cu(-686222346);
  this.bottomLeftLowTextBox.Size = new System.Drawing.Size(33, 20);
  this.bottomLeftLowTextBox.TabIndex = 1;
  this.bottomLeftLowTextBox.Text = i.cu(-686222464);
  this.bottomLeftHighTextBox.Location = new System.Drawing.Point(146, 21);
  this.bottomLeftHighTextBox.Name = i.cu(-686222455);
  this.bottomLeftHighTextBox.Size = new System.Drawing.Size(33, 20);
  this.bottomLeftHighTextBox.TabIndex = 3;
  this.bottomLeftHighTextBox.Text = i.cu(-686222427);
  this.bottomLeftRangeLabel.AutoSize = true;
  this.bottomLeftRangeLabel.Location = new System.Drawing.Point(17, 24);
  this.bottomLeftRangeLabel.Name = i.cu(-686222422);
  this.bottomLeftRangeLabel.Size = new System.Drawing.Size(36, 13);
  this.bottomLeftRangeLabel.TabIndex = 0;
  this.bottomLeftRangeLabel.Text = i.cu(-686222299);
  this.middleLeftGroupBox.Controls.Add(this.middleLeftDashLabel);
  this.middleLeftGroupBox.Controls.Add(this.middleLeftLimitTextBox);
  this.middleLeftGroupBox.Controls.Add(this.middleLeftLowTextBox);
  this.middleLeftGroupBox.Controls.Add(this.middleLeftHighTextBox);
  this.middleLeftGroupBox.Controls.Add(this.middleLeftLimitLabel);
  this.middleLeftGroupBox.Controls.Add(this.middleLeftRangeLabel);
  this.middleLeftGroupBox.Location = new System.Drawing.Point(13, 153);
  this.middleLeftGroupBox.Name = i.cu(-686222401);
  this.middleLeftGroupBox.Size = new System.Drawing.Size(256, 85);
  this.middleLeftGroupBox.TabIndex = 8;
  this.middleLeftGroupBox.TabStop = false;
  this.middleLeftGroupBox.Text = i.cu(-686222513);
  this.middleLeftDashLabel.AutoSize = true;
  this.middleLeftDashLabel.Location = new System.Drawing.Point(121, 24);
  this.middleLeftDashLabel.Name = i.cu(-686222488);
  this.middleLeftDashLabel.Size = new System.Drawing.Size(16, 13);
  this.middleLeftDashLabel.TabIndex = 2;
  this.middleLeftDashLabel.Text = i.cu(-686222172);
  this.middleLeftDashLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
  this.middleLeftLimitTextBox.Location = new System.Drawing.Point(77, 50);
  this.middleLeftLimitTextBox.Name = i.cu(-686222470);
  this.middleLeftLimitTextBox.Size = new System.Drawing.Size(33, 20);
  this.middleLeftLimitTextBox.TabIndex = 16;
  this.middleLeftLimitTextBox.Text = i.cu(-686222265);
  this.middleLeftLimitTextBox.TextChanged += new System.EventHandler(this.MiddleLeftLimitTextBox_TextChanged);
  this.middleLeftLowTextBox.AcceptsReturn = true;
  this.middleLeftLowTextBox.Location = new System.Drawing.Point(77, 21);
  this.middleLeftLowTextBox.Name = i.cu(-686222583);
  this.middleLeftLowTextBox.Size = new System.Drawing.Size(33, 20);
  this.middleLeftLowTextBox.TabIndex = 1;
  this.middleLeftLowTextBox.Text = i.cu(-686221718);
  this.middleLeftHighTextBox.Location = new System.Drawing.Point(146, 21);
  this.middleLeftHighTextBox.Name = i.cu(-686222558);
  this.middleLeftHighTextBox.ReadOnly = true;
  this.middleLeftHighTextBox.Size = new System.Drawing.Size(33, 20);
  this.middleLeftHighTextBox.TabIndex = 3;
  this.middleLeftHighTextBox.Text = i.cu(-686222265);
  this.middleLeftLimitLabel.AutoSize = true;
  this.middleLeftLimitLabel.Location = new System.Drawing.Point(17, 53);
  this.middleLeftLimitLabel.Name = i.cu(-686222543);
  this.middleLeftLimitLabel.Size = new System.Drawing.Size(43, 13);
  this.middleLeftLimitLabel.TabIndex = 15;
  this.middleLeftLimitLabel.Text = i.cu(-686222335);
  this.middleLeftRangeLabel.AutoSize = true;
  this.middleLeftRangeLabel.Location = new System.Drawing.Point(17, 24);
  this.middleLeftRangeLabel.Name = i.cu(-686222654);
  this.middleLeftRangeLabel.Size = new System.Drawing.Size(36, 13);
  this.middleLeftRangeLabel.TabIndex = 0;
  this.middleLeftRangeLabel.Text = i.cu(-686222299);
  this.topRightGroupBox.Controls.Add(this.topRightUnitLabel3);
  this.topRightGroupBox.Controls.Add(this.topRightTextBox3);
  this.topRightGroupBox.Controls.Add(this.topRightLabel3);
  this.topRightGroupBox.Controls.Add(this.topRightUnitLabel2);
  this.topRightGroupBox.Controls.Add(this.topRightUnitLabel1);
  this.topRightGroupBox.Controls.Add(this.topRightTextBox2);
  this.topRightGroupBox.Controls.Add(this.topRightLabel2);
  this.topRightGroupBox.Controls.Add(this.topRightLabel1);
  this.topRightGroupBox.Controls.Add(this.topRightTextBox1);
  this.topRightGroupBox.Location = new System.Drawing.Point(298, 12);
  this.topRightGroupBox.Name = i.cu(-686222633);
  this.topRightGroupBox.Size = new System.Drawing.Size(256, 124);
  this.topRightGroupBox.TabIndex = 7;
  this.topRightGroupBox.TabStop = false;
  this.topRightGroupBox.Text = i.cu(-686222617);
  this.topRightUnitLabel3.AutoSize = true;
  this.topRightUnitLabel3.Location = new System.Drawing.Point(154, 82);
  this.topRightUnitLabel3.Name = i.cu(-686222605);
  this.topRightUnitLabel3.Size = new System.Drawing.Size(36, 13);
  this.topRightUnitLabel3.TabIndex = 8;
  this.topRightUnitLabel3.Text = i.cu(-686221680);
  this.topRightTextBox3.Location = new System.Drawing.Point(106, 79);
  this.topRightTextBox3.Name = i.cu(-686222716);
  this.topRightTextBox3.Size = new System.Drawing.Size(42, 20);
  this.topRightTextBox3.TabIndex = 7;
  this.topRightTextBox3.Text = i.cu(-686221730);
  this.topRightLabel3.AutoSize = true;
  this.topRightLabel3.Location = new System.Drawing.Point(17, 82);
  this.topRightLabel3.Name = i.cu(-686222702);
  this.topRightLabel3.Size = new System.Drawing.Size(82, 13);
  this.topRightLabel3.TabIndex = 6;
  this.topRightLabel3.Text = i.cu(-686222684);
  this.topRightUnitLabel2.AutoSize = true;
  this.topRightUnitLabel2.Location = new System.Drawing.Point(154, 52);
  this.topRightUnitLabel2.Name = i.cu(-686222669);
  this.topRightUnitLabel2.Size = new System.Drawing.Size(20, 13);
  this.topRightUnitLabel2.TabIndex = 5;
  this.topRightUnitLabel2.Text = i.cu(-686222780);
  this.topRightUnitLabel1.AutoSize = true;
  this.topRightUnitLabel1.Location = new System.Drawing.Point(154, 22);
  this.topRightUnitLabel1.Name = i.cu(-686222774);
  this.topRightUnitLabel1.Size = new System.Drawing.Size(36, 13);
  this.topRightUnitLabel1.TabIndex = 4;
  this.topRightUnitLabel1.Text = i.cu(-686221680);
  this.topRightTextBox2.Location = new System.Drawing.Point(106, 49);
  this.topRightTextBox2.Name = i.cu(-686222753);
  this.topRightTextBox2.Size = new System.Drawing.Size(42, 20);
  this.topRightTextBox2.TabIndex = 3;
  this.topRightTextBox2.Text = i.cu(-686221730);
  this.topRightLabel2.AutoSize = true;
  this.topRightLabel2.Location = new System.Drawing.Point(17, 52);
  this.topRightLabel2.Name = i.cu(-686222737);
  this.topRightLabel2.Size = new System.Drawing.Size(71, 13);
  this.topRightLabel2.TabIndex = 2;
  this.topRightLabel2.Text = i.cu(-686222736);
  this.topRightLabel1.AutoSize = true;
  this.topRightLabel1.Location = new System.Drawing.Point(17, 22);
  this.topRightLabel1.Name = i.cu(-686222836);
  this.topRightLabel1.Size = new System.Drawing.Size(72, 13);
  this.topRightLabel1.TabIndex = 1;
  this.topRightLabel1.Text = i.cu(-686222831);
  this.topRightTextBox1.Location = new System.Drawing.Point(106, 19);
  this.topRightTextBox1.Name = i.cu(-686222804);
  this.topRightTextBox1.Size = new System.Drawing.Size(42, 20);
  this.topRightTextBox1.TabIndex = 0;
  this.topRightTextBox1.Text = i.cu(-686221752);
  this.bottomRightGroupBox.Controls.Add(this.bottomRightLabel);
  this.bottomRightGroupBox.Controls.Add(this.bottomRightComboBox);
  this.bottomRightGroupBox.Location = new System.Drawing.Point(298, 254);
  this.bottomRightGroupBox.Name = i.cu(-686222785);
  this.bottomRightGroupBox.Size = new System.Drawing.Size(256, 55);
  this.bottomRightGroupBox.TabIndex = 12;
  this.bottomRightGroupBox.TabStop = false;
  this.bottomRightGroupBox.Text = i.cu(-686222897);
  this.bottomRightLabel.AutoSize = true;
  this.bottomRightLabel.Location = new System.Drawing.Point(15, 22);
  this.bottomRightLabel.Name = i.cu(-686222894);
  this.bottomRightLabel.Size = new System.Drawing.Size(107, 13);
  this.bottomRightLabel.TabIndex = 1;
  this.bottomRightLabel.Text = i.cu(-686222876);
  this.bottomRightComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
  this.bottomRightComboBox.FormattingEnabled = true;
  this.bottomRightComboBox.Items.AddRange(new object[]
  {
   i.cu(-686221680),
   i.cu(-686222854)
  });
  this.bottomRightComboBox.Location = new System.Drawing.Point(144, 19);
  this.bottomRightComboBox.Name = i.cu(-686222962);
  this.bottomRightComboBox.Size = new System.Drawing.Size(69, 21);
  this.bottomRightComboBox.TabIndex = 0;
  this.optionsGroupBox.Controls.Add(this.optionsCheckBox);
  this.optionsGroupBox.Location = new System.Drawing.Point(13, 325);
  this.optionsGroupBox.Name = i.cu(-686222952);
  this.optionsGroupBox.Size = new System.Drawing.Size(256, 50);
  this.optionsGroupBox.TabIndex = 29;
  this.optionsGroupBox.TabStop = false;
  this.optionsGroupBox.Text = i.cu(-686222936);
  this.optionsCheckBox.AutoSize = true;
  this.optionsCheckBox.Checked = true;
  this.optionsCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
  this.optionsCheckBox.Location = new System.Drawing.Point(10, 21);
  this.optionsCheckBox.Name = i.cu(-686223039);
  this.optionsCheckBox.Size = new System.Drawing.Size(109, 17);
  this.optionsCheckBox.TabIndex = 1;
  this.optionsCheckBox.Text = i.cu(-686223011);
  this.optionsCheckBox.UseVisualStyleBackColor = true;
  base.AcceptButton = this.okButton;
  this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
  this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
  this.CancelButton = this.cancelButton;
  this.ClientSize = new System.Drawing.Size(569, 433);
  this.ControlBox = false;
  base.Controls.Add(this.optionsGroupBox);
  base.Controls.Add(this.bottomRightGroupBox);
  base.Controls.Add(this.topLeftGroupBox);
  base.Controls.Add(this.middleRightGroupBox);
  base.Controls.Add(this.bottomLeftGroupBox);
  base.Controls.Add(this.middleLeftGroupBox);
  base.Controls.Add(this.topRightGroupBox);
  base.Controls.Add(this.cancelButton);
  base.Controls.Add(this.okButton);
  this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
  this.MaximizeBox = false;
  this.MinimizeBox = false;
  base.Name = i.cu(-686221367);
  this.ShowIcon = false;
  this.ShowInTaskbar = false;
  this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
  this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
  this.Text = i.cu(-686222988);
  this.TopMost = true;
  base.Load += new System.EventHandler(this.MainForm_Load);
  this.topLeftGroupBox.ResumeLayout(false);
  this.topLeftGroupBox.PerformLayout();
  this.middleRightGroupBox.ResumeLayout(false);
  this.middleRightGroupBox.PerformLayout();
  this.bottomLeftGroupBox.ResumeLayout(false);
  this.bottomLeftGroupBox.PerformLayout();
  this.middleLeftGroupBox.ResumeLayout(false);
  this.middleLeftGroupBox.PerformLayout();
  this.topRightGroupBox.ResumeLayout(false);
  this.topRightGroupBox.PerformLayout();
  this.bottomRightGroupBox.ResumeLayout(false);
  this.bottomRightGroupBox.PerformLayout();
  this.optionsGroupBox.ResumeLayout(false);
  this.optionsGroupBox.PerformLayout();
  base.ResumeLayout(false);
 }
}
