/*
 * Lets the user edit a set of positioning, line-feed and flag settings kept in one INI section,
 * and write them back. On Load, each control is filled from IniFiles.ReadInstrumentIni, and a
 * fixed default is used when a key is absent. The Start button writes every control through
 * IniFiles.WriteInstrumentIni and closes the form, while Exit closes without writing. Values
 * travel as raw text both ways, so nothing here checks that the numeric boxes hold numbers. Each
 * key is tied to the same control in SaveSettings and LoadSettings, so a new setting needs a
 * matching key name in both methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utility;

public sealed class OutlookSettingsForm : Form
{
    public OutlookSettingsForm()
    {
        this.InitializeComponent();
    }

    /// <summary>
    /// Writes all eleven keys in one pass, each from its control's current text. The check box is
    /// stored with bool.ToString, which gives "True" or "False", and LoadSettings reads that back
    /// with Convert.ToBoolean.
    /// </summary>
    private void SaveSettings()
    {
        IniFiles.WriteInstrumentIni("Outlook", "Interpreter_Req_var", this.ComboBox1.Text);
        IniFiles.WriteInstrumentIni("Outlook", "Mail_Status_var", this.ComboBox2.Text);
        IniFiles.WriteInstrumentIni("Outlook", "Vertical_pos_var", this.TextBox3.Text);
        IniFiles.WriteInstrumentIni("Outlook", "Horizontal_pos_var", this.TextBox4.Text);
        IniFiles.WriteInstrumentIni("Outlook", "Horizontal_rcpn_var", this.TextBox2.Text);
        IniFiles.WriteInstrumentIni("Outlook", "Vertical_rcpn_var", this.TextBox1.Text);
        IniFiles.WriteInstrumentIni("Outlook", "NL_lines_post_var", this.TextBox7.Text);
        IniFiles.WriteInstrumentIni("Outlook", "NL_lines_pre_var", this.TextBox8.Text);
        IniFiles.WriteInstrumentIni("Outlook", "NL_sign_lines_pre_var", this.TextBox6.Text);
        IniFiles.WriteInstrumentIni("Outlook", "NL_sign_lines_post_var", this.TextBox5.Text);
        IniFiles.WriteInstrumentIni("Outlook", "Username_var", this.CheckBox1.Checked.ToString());
    }

    /// <summary>
    /// A key counts as absent only when the read returns null. The text boxes and the check box
    /// then fall back to the same values the designer sets: TextBox5 gets "2", every other text box
    /// gets "0", and the check box is checked.
    /// </summary>
    private void LoadSettings()
    {
        if (IniFiles.ReadInstrumentIni("Outlook", "Username_var") != null)
        {
            // A stored value that Boolean parsing rejects (anything but "True" or "False",
            // ignoring case and surrounding spaces) makes Convert.ToBoolean throw a
            // FormatException, so the keys after this one are not loaded.
            this.CheckBox1.Checked = Convert.ToBoolean(IniFiles.ReadInstrumentIni("Outlook", "Username_var"));
        }
        else
        {
            this.CheckBox1.Checked = true;
        }
        // Both combo boxes use DropDownList style, so the stored text is meant to match one of
        // their items: "Normal" or "High" here, "OFF" or "ON" for ComboBox1.
        if (IniFiles.ReadInstrumentIni("Outlook", "Mail_Status_var") != null)
        {
            this.ComboBox2.Text = IniFiles.ReadInstrumentIni("Outlook", "Mail_Status_var");
        }
        else
        {
            this.ComboBox2.Text = "Normal";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "Interpreter_Req_var") != null)
        {
            this.ComboBox1.Text = IniFiles.ReadInstrumentIni("Outlook", "Interpreter_Req_var");
        }
        else
        {
            this.ComboBox1.Text = "OFF";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "NL_lines_pre_var") != null)
        {
            this.TextBox8.Text = IniFiles.ReadInstrumentIni("Outlook", "NL_lines_pre_var");
        }
        else
        {
            this.TextBox8.Text = "0";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "NL_lines_post_var") != null)
        {
            this.TextBox7.Text = IniFiles.ReadInstrumentIni("Outlook", "NL_lines_post_var");
        }
        else
        {
            this.TextBox7.Text = "0";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "NL_sign_lines_pre_var") != null)
        {
            this.TextBox6.Text = IniFiles.ReadInstrumentIni("Outlook", "NL_sign_lines_pre_var");
        }
        else
        {
            this.TextBox6.Text = "0";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "NL_sign_lines_post_var") != null)
        {
            this.TextBox5.Text = IniFiles.ReadInstrumentIni("Outlook", "NL_sign_lines_post_var");
        }
        else
        {
            this.TextBox5.Text = "2";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "Horizontal_pos_var") != null)
        {
            this.TextBox4.Text = IniFiles.ReadInstrumentIni("Outlook", "Horizontal_pos_var");
        }
        else
        {
            this.TextBox4.Text = "0";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "Vertical_pos_var") != null)
        {
            this.TextBox3.Text = IniFiles.ReadInstrumentIni("Outlook", "Vertical_pos_var");
        }
        else
        {
            this.TextBox3.Text = "0";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "Horizontal_rcpn_var") != null)
        {
            this.TextBox2.Text = IniFiles.ReadInstrumentIni("Outlook", "Horizontal_rcpn_var");
        }
        else
        {
            this.TextBox2.Text = "0";
        }
        if (IniFiles.ReadInstrumentIni("Outlook", "Vertical_rcpn_var") != null)
        {
            this.TextBox1.Text = IniFiles.ReadInstrumentIni("Outlook", "Vertical_rcpn_var");
        }
        else
        {
            this.TextBox1.Text = "0";
        }
    }

    /// <summary>
    /// Start is also the form's AcceptButton, so pressing Enter saves as well. The settings are
    /// written before Close, so the INI already holds the new values once the form has closed.
    /// </summary>
    private void Button1_Click(object sender, EventArgs e)
    {
        this.SaveSettings();
        base.Close();
    }

    /// <summary>
    /// Exit is the form's CancelButton and carries DialogResult.Cancel, so both Escape and this
    /// click leave the INI unchanged and discard any edits.
    /// </summary>
    private void Button2_Click(object sender, EventArgs e)
    {
        base.Close();
    }

    /// <summary>
    /// Loads the INI values once, when the dialog opens, so returning focus to it keeps unsaved
    /// edits.
    /// </summary>
    private void OutlookSettingsForm_Load(object sender, EventArgs e)
    {
        this.LoadSettings();
    }

    /// <summary>
    /// components is disposed only on an explicit Dispose call (disposing is true), never from a
    /// finalizer. The child controls are released through base.Dispose.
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
    /// Creates and lays out every control and hooks up the Load and Click handlers. Layout is
    /// suspended during setup, so positions are computed once at the end, and nothing is read from
    /// the INI until the form is shown.
    /// </summary>
    private void InitializeComponent()
    {
        this.Button1 = new Button();
        this.Button2 = new Button();
        this.GroupBox2 = new GroupBox();
        this.ComboBox2 = new ComboBox();
        this.Label1 = new Label();
        this.GroupBox3 = new GroupBox();
        this.Label8 = new Label();
        this.ComboBox1 = new ComboBox();
        this.Label2 = new Label();
        this.Label3 = new Label();
        this.TextBox4 = new TextBox();
        this.Label4 = new Label();
        this.Label5 = new Label();
        this.TextBox3 = new TextBox();
        this.GroupBox4 = new GroupBox();
        this.Label9 = new Label();
        this.TextBox7 = new TextBox();
        this.TextBox8 = new TextBox();
        this.Label10 = new Label();
        this.GroupBox5 = new GroupBox();
        this.Label6 = new Label();
        this.TextBox6 = new TextBox();
        this.TextBox5 = new TextBox();
        this.Label7 = new Label();
        this.Label11 = new Label();
        this.TextBox2 = new TextBox();
        this.TextBox1 = new TextBox();
        this.Label12 = new Label();
        this.GroupBox1 = new GroupBox();
        this.CheckBox1 = new CheckBox();
        this.GroupBox2.SuspendLayout();
        this.GroupBox3.SuspendLayout();
        this.GroupBox4.SuspendLayout();
        this.GroupBox5.SuspendLayout();
        this.GroupBox1.SuspendLayout();
        base.SuspendLayout();
        this.Button1.ImageAlign = ContentAlignment.MiddleLeft;
        this.Button1.Location = new Point(13, 436);
        this.Button1.Name = "Button1";
        this.Button1.Size = new Size(79, 27);
        this.Button1.TabIndex = 0;
        this.Button1.Text = "Start";
        this.Button1.UseVisualStyleBackColor = true;
        this.Button1.Click += this.Button1_Click;
        this.Button2.DialogResult = DialogResult.Cancel;
        this.Button2.Location = new Point(173, 435);
        this.Button2.Name = "Button2";
        this.Button2.Size = new Size(81, 29);
        this.Button2.TabIndex = 1;
        this.Button2.Text = "Exit";
        this.Button2.UseVisualStyleBackColor = true;
        this.Button2.Click += this.Button2_Click;
        this.GroupBox2.Controls.Add(this.ComboBox2);
        this.GroupBox2.Controls.Add(this.Label1);
        this.GroupBox2.Location = new Point(13, 126);
        this.GroupBox2.Name = "GroupBox2";
        this.GroupBox2.Size = new Size(241, 48);
        this.GroupBox2.TabIndex = 2;
        this.GroupBox2.TabStop = false;
        this.GroupBox2.Text = "Mail_Status";
        this.ComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.ComboBox2.FormattingEnabled = true;
        this.ComboBox2.Items.AddRange(new object[] { "Normal", "High" });
        this.ComboBox2.Location = new Point(152, 19);
        this.ComboBox2.MaxDropDownItems = 2;
        this.ComboBox2.Name = "ComboBox2";
        this.ComboBox2.Size = new Size(67, 21);
        this.ComboBox2.TabIndex = 5;
        this.Label1.AutoSize = true;
        this.Label1.Location = new Point(9, 22);
        this.Label1.Name = "Label1";
        this.Label1.Size = new Size(127, 13);
        this.Label1.TabIndex = 1;
        this.Label1.Text = "View_Encoding_requested";
        this.GroupBox3.Controls.Add(this.Label8);
        this.GroupBox3.Controls.Add(this.ComboBox1);
        this.GroupBox3.Controls.Add(this.Label2);
        this.GroupBox3.Controls.Add(this.Label3);
        this.GroupBox3.Controls.Add(this.TextBox4);
        this.GroupBox3.Controls.Add(this.Label4);
        this.GroupBox3.Controls.Add(this.Label5);
        this.GroupBox3.Controls.Add(this.TextBox3);
        this.GroupBox3.Location = new Point(12, 12);
        this.GroupBox3.Name = "GroupBox3";
        this.GroupBox3.Size = new Size(241, 108);
        this.GroupBox3.TabIndex = 3;
        this.GroupBox3.TabStop = false;
        this.GroupBox3.Text = "Visible_positioning";
        this.Label8.AutoSize = true;
        this.Label8.Location = new Point(145, 57);
        this.Label8.Name = "Label8";
        this.Label8.Size = new Size(37, 13);
        this.Label8.TabIndex = 11;
        this.Label8.Text = "Normal";
        this.ComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.ComboBox1.FormattingEnabled = true;
        this.ComboBox1.Items.AddRange(new object[] { "OFF", "ON" });
        this.ComboBox1.Location = new Point(62, 23);
        this.ComboBox1.MaxDropDownItems = 2;
        this.ComboBox1.Name = "ComboBox1";
        this.ComboBox1.Size = new Size(48, 21);
        this.ComboBox1.TabIndex = 10;
        this.Label2.AutoSize = true;
        this.Label2.Location = new Point(17, 26);
        this.Label2.Name = "Label2";
        this.Label2.Size = new Size(40, 13);
        this.Label2.TabIndex = 9;
        this.Label2.Text = "Interpreter_Req_var";
        this.Label3.AutoSize = true;
        this.Label3.Location = new Point(143, 80);
        this.Label3.Name = "Label3";
        this.Label3.Size = new Size(20, 13);
        this.Label3.TabIndex = 5;
        this.Label3.Text = "In_";
        this.TextBox4.Location = new Point(95, 77);
        this.TextBox4.Name = "TextBox4";
        this.TextBox4.Size = new Size(42, 20);
        this.TextBox4.TabIndex = 3;
        this.TextBox4.Text = "0";
        this.Label4.AutoSize = true;
        this.Label4.Location = new Point(17, 80);
        this.Label4.Name = "Label4";
        this.Label4.Size = new Size(71, 13);
        this.Label4.TabIndex = 2;
        this.Label4.Text = "Left_position";
        this.Label5.AutoSize = true;
        this.Label5.Location = new Point(17, 57);
        this.Label5.Name = "Label5";
        this.Label5.Size = new Size(72, 13);
        this.Label5.TabIndex = 1;
        this.Label5.Text = "Down_position";
        this.TextBox3.Location = new Point(95, 54);
        this.TextBox3.Name = "TextBox3";
        this.TextBox3.Size = new Size(42, 20);
        this.TextBox3.TabIndex = 0;
        this.TextBox3.Text = "0";
        this.GroupBox4.Controls.Add(this.Label9);
        this.GroupBox4.Controls.Add(this.TextBox7);
        this.GroupBox4.Controls.Add(this.TextBox8);
        this.GroupBox4.Controls.Add(this.Label10);
        this.GroupBox4.Controls.Add(this.Label6);
        this.GroupBox4.Controls.Add(this.TextBox6);
        this.GroupBox4.Controls.Add(this.TextBox5);
        this.GroupBox4.Controls.Add(this.Label7);
        this.GroupBox4.Location = new Point(13, 253);
        this.GroupBox4.Name = "GroupBox4";
        this.GroupBox4.Size = new Size(241, 89);
        this.GroupBox4.TabIndex = 6;
        this.GroupBox4.TabStop = false;
        this.GroupBox4.Text = "Line_feeds";
        this.Label9.AutoSize = true;
        this.Label9.Location = new Point(122, 28);
        this.Label9.Name = "Label9";
        this.Label9.Size = new Size(16, 13);
        this.Label9.TabIndex = 10;
        this.Label9.Text = "FF";
        this.Label9.TextAlign = ContentAlignment.MiddleLeft;
        this.TextBox7.AcceptsReturn = true;
        this.TextBox7.Location = new Point(78, 25);
        this.TextBox7.Name = "TextBox7";
        this.TextBox7.Size = new Size(33, 20);
        this.TextBox7.TabIndex = 9;
        this.TextBox7.Text = "0";
        this.TextBox8.Location = new Point(147, 25);
        this.TextBox8.Name = "TextBox8";
        this.TextBox8.Size = new Size(33, 20);
        this.TextBox8.TabIndex = 11;
        this.TextBox8.Text = "0";
        this.Label10.AutoSize = true;
        this.Label10.Location = new Point(18, 28);
        this.Label10.Name = "Label10";
        this.Label10.Size = new Size(38, 13);
        this.Label10.TabIndex = 8;
        this.Label10.Text = "Pre_FF";
        this.Label6.AutoSize = true;
        this.Label6.Location = new Point(121, 57);
        this.Label6.Name = "Label6";
        this.Label6.Size = new Size(16, 13);
        this.Label6.TabIndex = 2;
        this.Label6.Text = "FF";
        this.Label6.TextAlign = ContentAlignment.MiddleLeft;
        this.TextBox6.AcceptsReturn = true;
        this.TextBox6.Location = new Point(77, 54);
        this.TextBox6.Name = "TextBox6";
        this.TextBox6.Size = new Size(33, 20);
        this.TextBox6.TabIndex = 1;
        this.TextBox6.Text = "0";
        this.TextBox5.Location = new Point(146, 54);
        this.TextBox5.Name = "TextBox5";
        this.TextBox5.Size = new Size(33, 20);
        this.TextBox5.TabIndex = 3;
        this.TextBox5.Text = "2";
        this.Label7.AutoSize = true;
        this.Label7.Location = new Point(17, 57);
        this.Label7.Name = "Label7";
        this.Label7.Size = new Size(36, 13);
        this.Label7.TabIndex = 0;
        this.Label7.Text = "Pre_FF";
        this.GroupBox5.Controls.Add(this.Label11);
        this.GroupBox5.Controls.Add(this.TextBox2);
        this.GroupBox5.Controls.Add(this.TextBox1);
        this.GroupBox5.Controls.Add(this.Label12);
        this.GroupBox5.Location = new Point(13, 192);
        this.GroupBox5.Name = "GroupBox5";
        this.GroupBox5.Size = new Size(241, 55);
        this.GroupBox5.TabIndex = 5;
        this.GroupBox5.TabStop = false;
        this.GroupBox5.Text = "Xfirm_signature/location";
        this.Label11.AutoSize = true;
        this.Label11.Location = new Point(121, 24);
        this.Label11.Name = "Label11";
        this.Label11.Size = new Size(16, 13);
        this.Label11.TabIndex = 2;
        this.Label11.Text = "FF";
        this.Label11.TextAlign = ContentAlignment.MiddleLeft;
        this.TextBox2.AcceptsReturn = true;
        this.TextBox2.Location = new Point(77, 21);
        this.TextBox2.Name = "TextBox2";
        this.TextBox2.Size = new Size(33, 20);
        this.TextBox2.TabIndex = 1;
        this.TextBox2.Text = "0";
        this.TextBox1.Location = new Point(146, 21);
        this.TextBox1.Name = "TextBox1";
        this.TextBox1.Size = new Size(33, 20);
        this.TextBox1.TabIndex = 3;
        this.TextBox1.Text = "0";
        this.Label12.AutoSize = true;
        this.Label12.Location = new Point(17, 24);
        this.Label12.Name = "Label12";
        this.Label12.Size = new Size(36, 13);
        this.Label12.TabIndex = 0;
        this.Label12.Text = "Pre_FF";
        this.GroupBox1.Controls.Add(this.CheckBox1);
        this.GroupBox1.Location = new Point(13, 357);
        this.GroupBox1.Name = "GroupBox1";
        this.GroupBox1.Size = new Size(241, 50);
        this.GroupBox1.TabIndex = 29;
        this.GroupBox1.TabStop = false;
        this.GroupBox1.Text = "Recipient_line";
        this.CheckBox1.AutoSize = true;
        this.CheckBox1.Checked = true;
        this.CheckBox1.CheckState = CheckState.Checked;
        this.CheckBox1.Location = new Point(10, 21);
        this.CheckBox1.Name = "CheckBox1";
        this.CheckBox1.Size = new Size(109, 17);
        this.CheckBox1.TabIndex = 1;
        this.CheckBox1.Text = "Infer_Xfirm_mail";
        this.CheckBox1.UseVisualStyleBackColor = true;
        this.AcceptButton = this.Button1;
        this.AutoScaleDimensions = new SizeF(6f, 13f);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.CancelButton = this.Button2;
        this.ClientSize = new Size(266, 476);
        this.ControlBox = false;
        base.Controls.Add(this.GroupBox1);
        base.Controls.Add(this.GroupBox4);
        base.Controls.Add(this.GroupBox5);
        base.Controls.Add(this.GroupBox3);
        base.Controls.Add(this.GroupBox2);
        base.Controls.Add(this.Button2);
        base.Controls.Add(this.Button1);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "Outlook";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = SizeGripStyle.Hide;
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = "Jibbrish";
        this.TopMost = true;
        this.Load += this.OutlookSettingsForm_Load;
        this.GroupBox2.ResumeLayout(false);
        this.GroupBox2.PerformLayout();
        this.GroupBox3.ResumeLayout(false);
        this.GroupBox3.PerformLayout();
        this.GroupBox4.ResumeLayout(false);
        this.GroupBox4.PerformLayout();
        this.GroupBox5.ResumeLayout(false);
        this.GroupBox5.PerformLayout();
        this.GroupBox1.ResumeLayout(false);
        this.GroupBox1.PerformLayout();
        base.ResumeLayout(false);
    }

    private IContainer components;

    private Button Button1;

    private Button Button2;

    private GroupBox GroupBox2;

    private ComboBox ComboBox2;

    private Label Label1;

    private GroupBox GroupBox3;

    private Label Label8;

    private ComboBox ComboBox1;

    private Label Label2;

    private Label Label3;

    private TextBox TextBox4;

    private Label Label4;

    private Label Label5;

    private TextBox TextBox3;

    private GroupBox GroupBox4;

    private Label Label9;

    private TextBox TextBox7;

    private TextBox TextBox8;

    private Label Label10;

    private GroupBox GroupBox5;

    private Label Label6;

    private TextBox TextBox6;

    private TextBox TextBox5;

    private Label Label7;

    private Label Label11;

    private TextBox TextBox2;

    private TextBox TextBox1;

    private Label Label12;

    private GroupBox GroupBox1;

    private CheckBox CheckBox1;
}
