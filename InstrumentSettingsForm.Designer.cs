/// <summary>
/// This class implements a simple GUI form to query the user for specific parameters.
/// It's preferable to edit this class with the Visual Studio Designer.
/// </summary>
public sealed partial class InstrumentSettingsForm : System.Windows.Forms.Form
{
    #region Designer generated code

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Initializes a new instance of the InstrumentSettingsForm class.
    /// </summary>
    public InstrumentSettingsForm()
    {
        //Required for Windows Form Designer support
        this.InitializeComponent();
    }

    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.GroupBox grpUnit;
    private System.Windows.Forms.Label lblUnit;
    private System.Windows.Forms.ComboBox cboUnit;
    private System.Windows.Forms.GroupBox grpWS;
    private System.Windows.Forms.ComboBox cboWS;
    private System.Windows.Forms.Label lblWS;
    private System.Windows.Forms.Label lblWSView;
    private System.Windows.Forms.TextBox txtWSView;
    private System.Windows.Forms.Label lblWSUnit;
    private System.Windows.Forms.GroupBox grpSens;
    private System.Windows.Forms.Label lblWaterTemp;
    private System.Windows.Forms.TextBox txtWaterTempSens;
    private System.Windows.Forms.TextBox txtWaterTemp;
    private System.Windows.Forms.Label lblWaterTempSens;
    private System.Windows.Forms.TextBox txtAmbVoltage;
    private System.Windows.Forms.Label lblAmbVoltage;
    private System.Windows.Forms.Label lblAirTemp;
    private System.Windows.Forms.TextBox txtH1Sens;
    private System.Windows.Forms.TextBox txtAirTempSens;
    private System.Windows.Forms.TextBox txtAirTemp;
    private System.Windows.Forms.Label lblH1Sens;
    private System.Windows.Forms.Label lblAirTempSens;
    private System.Windows.Forms.GroupBox grpTDRID;
    private System.Windows.Forms.CheckBox chkTekTDR;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.btnOK = new System.Windows.Forms.Button();
        this.btnCancel = new System.Windows.Forms.Button();
        this.grpUnit = new System.Windows.Forms.GroupBox();
        this.cboUnit = new System.Windows.Forms.ComboBox();
        this.lblUnit = new System.Windows.Forms.Label();
        this.grpWS = new System.Windows.Forms.GroupBox();
        this.lblWSUnit = new System.Windows.Forms.Label();
        this.cboWS = new System.Windows.Forms.ComboBox();
        this.lblWS = new System.Windows.Forms.Label();
        this.lblWSView = new System.Windows.Forms.Label();
        this.txtWSView = new System.Windows.Forms.TextBox();
        this.grpSens = new System.Windows.Forms.GroupBox();
        this.lblWaterTemp = new System.Windows.Forms.Label();
        this.txtWaterTempSens = new System.Windows.Forms.TextBox();
        this.txtWaterTemp = new System.Windows.Forms.TextBox();
        this.lblWaterTempSens = new System.Windows.Forms.Label();
        this.txtAmbVoltage = new System.Windows.Forms.TextBox();
        this.lblAmbVoltage = new System.Windows.Forms.Label();
        this.lblAirTemp = new System.Windows.Forms.Label();
        this.txtH1Sens = new System.Windows.Forms.TextBox();
        this.txtAirTempSens = new System.Windows.Forms.TextBox();
        this.txtAirTemp = new System.Windows.Forms.TextBox();
        this.lblH1Sens = new System.Windows.Forms.Label();
        this.lblAirTempSens = new System.Windows.Forms.Label();
        this.grpTDRID = new System.Windows.Forms.GroupBox();
        this.chkTekTDR = new System.Windows.Forms.CheckBox();
        this.grpUnit.SuspendLayout();
        this.grpWS.SuspendLayout();
        this.grpSens.SuspendLayout();
        this.grpTDRID.SuspendLayout();
        this.SuspendLayout();
        // 
        // btnOK
        // 
        this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnOK.Location = new System.Drawing.Point(11, 377);
        this.btnOK.Name = "btnOK";
        this.btnOK.Size = new System.Drawing.Size(79, 27);
        this.btnOK.TabIndex = 0;
        this.btnOK.Text = "OK";
        this.btnOK.UseVisualStyleBackColor = true;
        this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnCancel.Location = new System.Drawing.Point(172, 377);
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.Size = new System.Drawing.Size(81, 29);
        this.btnCancel.TabIndex = 1;
        this.btnCancel.Text = "&Cancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // grpUnit
        // 
        this.grpUnit.Controls.Add(this.cboUnit);
        this.grpUnit.Controls.Add(this.lblUnit);
        this.grpUnit.Location = new System.Drawing.Point(12, 99);
        this.grpUnit.Name = "grpUnit";
        this.grpUnit.Size = new System.Drawing.Size(241, 48);
        this.grpUnit.TabIndex = 2;
        this.grpUnit.TabStop = false;
        this.grpUnit.Text = "Unit";
        // 
        // cboUnit
        // 
        this.cboUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboUnit.FormattingEnabled = true;
        this.cboUnit.Items.AddRange(new object[] {
        "MKS 247 Board 1",
        "Agilent 34970"});
        this.cboUnit.Location = new System.Drawing.Point(152, 19);
        this.cboUnit.MaxDropDownItems = 2;
        this.cboUnit.Name = "cboUnit";
        this.cboUnit.Size = new System.Drawing.Size(67, 21);
        this.cboUnit.TabIndex = 5;
        // 
        // lblUnit
        // 
        this.lblUnit.AutoSize = true;
        this.lblUnit.Location = new System.Drawing.Point(9, 22);
        this.lblUnit.Name = "lblUnit";
        this.lblUnit.Size = new System.Drawing.Size(127, 13);
        this.lblUnit.TabIndex = 1;
        this.lblUnit.Text = "Electronics Board: ";
        // 
        // grpWS
        // 
        this.grpWS.Controls.Add(this.lblWSUnit);
        this.grpWS.Controls.Add(this.cboWS);
        this.grpWS.Controls.Add(this.lblWS);
        this.grpWS.Controls.Add(this.lblWSView);
        this.grpWS.Controls.Add(this.txtWSView);
        this.grpWS.Location = new System.Drawing.Point(12, 12);
        this.grpWS.Name = "grpWS";
        this.grpWS.Size = new System.Drawing.Size(241, 81);
        this.grpWS.TabIndex = 3;
        this.grpWS.TabStop = false;
        this.grpWS.Text = "Plot Wind Speed";
        // 
        // lblWSUnit
        // 
        this.lblWSUnit.AutoSize = true;
        this.lblWSUnit.Location = new System.Drawing.Point(125, 49);
        this.lblWSUnit.Name = "lblWSUnit";
        this.lblWSUnit.Size = new System.Drawing.Size(37, 13);
        this.lblWSUnit.TabIndex = 11;
        this.lblWSUnit.Text = "MKS 247 Board 1";
        // 
        // cboWS
        // 
        this.cboWS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboWS.FormattingEnabled = true;
        this.cboWS.Items.AddRange(new object[] { "No", "Yes" });
        this.cboWS.Location = new System.Drawing.Point(62, 19);
        this.cboWS.MaxDropDownItems = 2;
        this.cboWS.Name = "cboWS";
        this.cboWS.Size = new System.Drawing.Size(48, 21);
        this.cboWS.TabIndex = 10;
        // 
        // lblWS
        // 
        this.lblWS.AutoSize = true;
        this.lblWS.Location = new System.Drawing.Point(17, 22);
        this.lblWS.Name = "lblWS";
        this.lblWS.Size = new System.Drawing.Size(40, 13);
        this.lblWS.TabIndex = 9;
        this.lblWS.Text = "Plot Wind Speed:";
        // 
        // lblWSView
        // 
        this.lblWSView.AutoSize = true;
        this.lblWSView.Location = new System.Drawing.Point(16, 49);
        this.lblWSView.Name = "lblWSView";
        this.lblWSView.Size = new System.Drawing.Size(57, 13);
        this.lblWSView.TabIndex = 1;
        this.lblWSView.Text = "Wind Speed: ";
        // 
        // txtWSView
        // 
        this.txtWSView.Location = new System.Drawing.Point(77, 46);
        this.txtWSView.Name = "txtWSView";
        this.txtWSView.Size = new System.Drawing.Size(42, 20);
        this.txtWSView.TabIndex = 0;
        this.txtWSView.Text = "0";
        this.txtWSView.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // grpSens
        // 
        this.grpSens.Controls.Add(this.lblWaterTemp);
        this.grpSens.Controls.Add(this.txtWaterTempSens);
        this.grpSens.Controls.Add(this.txtWaterTemp);
        this.grpSens.Controls.Add(this.lblWaterTempSens);
        this.grpSens.Controls.Add(this.txtAmbVoltage);
        this.grpSens.Controls.Add(this.lblAmbVoltage);
        this.grpSens.Controls.Add(this.lblAirTemp);
        this.grpSens.Controls.Add(this.txtH1Sens);
        this.grpSens.Controls.Add(this.txtAirTempSens);
        this.grpSens.Controls.Add(this.txtAirTemp);
        this.grpSens.Controls.Add(this.lblH1Sens);
        this.grpSens.Controls.Add(this.lblAirTempSens);
        this.grpSens.Location = new System.Drawing.Point(12, 153);
        this.grpSens.Name = "grpSens";
        this.grpSens.Size = new System.Drawing.Size(241, 137);
        this.grpSens.TabIndex = 4;
        this.grpSens.TabStop = false;
        this.grpSens.Text = "Sensor Readouts(Raw/Ideal)";
        // 
        // lblWaterTemp
        // 
        this.lblWaterTemp.AutoSize = true;
        this.lblWaterTemp.Location = new System.Drawing.Point(121, 52);
        this.lblWaterTemp.Name = "lblWaterTemp";
        this.lblWaterTemp.Size = new System.Drawing.Size(16, 13);
        this.lblWaterTemp.TabIndex = 21;
        this.lblWaterTemp.Text = "=";
        this.lblWaterTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtWaterTempSens
        // 
        this.txtWaterTempSens.AcceptsReturn = true;
        this.txtWaterTempSens.BackColor = System.Drawing.SystemColors.Window;
        this.txtWaterTempSens.Location = new System.Drawing.Point(77, 49);
        this.txtWaterTempSens.Name = "txtWaterTempSens";
        this.txtWaterTempSens.Size = new System.Drawing.Size(33, 20);
        this.txtWaterTempSens.TabIndex = 20;
        this.txtWaterTempSens.Text = "110";
        // 
        // txtWaterTemp
        // 
        this.txtWaterTemp.BackColor = System.Drawing.SystemColors.Window;
        this.txtWaterTemp.Location = new System.Drawing.Point(146, 49);
        this.txtWaterTemp.Name = "txtWaterTemp";
        this.txtWaterTemp.Size = new System.Drawing.Size(33, 20);
        this.txtWaterTemp.TabIndex = 22;
        this.txtWaterTemp.Text = "121";
        // 
        // lblWaterTempSens
        // 
        this.lblWaterTempSens.AutoSize = true;
        this.lblWaterTempSens.Location = new System.Drawing.Point(17, 52);
        this.lblWaterTempSens.Name = "lblWaterTempSens";
        this.lblWaterTempSens.Size = new System.Drawing.Size(38, 13);
        this.lblWaterTempSens.TabIndex = 19;
        this.lblWaterTempSens.Text = "WATER TEMP 2 Local:Chassis:";
        // 
        // txtAmbVoltage
        // 
        this.txtAmbVoltage.Location = new System.Drawing.Point(77, 105);
        this.txtAmbVoltage.Name = "txtAmbVoltage";
        this.txtAmbVoltage.Size = new System.Drawing.Size(33, 20);
        this.txtAmbVoltage.TabIndex = 18;
        this.txtAmbVoltage.Text = "22";
        // 
        // lblAmbVoltage
        // 
        this.lblAmbVoltage.AutoSize = true;
        this.lblAmbVoltage.Location = new System.Drawing.Point(17, 108);
        this.lblAmbVoltage.Name = "lblAmbVoltage";
        this.lblAmbVoltage.Size = new System.Drawing.Size(52, 13);
        this.lblAmbVoltage.TabIndex = 17;
        this.lblAmbVoltage.Text = "Blackbody Ambient Voltage: ";
        // 
        // lblAirTemp
        // 
        this.lblAirTemp.AutoSize = true;
        this.lblAirTemp.Location = new System.Drawing.Point(121, 24);
        this.lblAirTemp.Name = "lblAirTemp";
        this.lblAirTemp.Size = new System.Drawing.Size(16, 13);
        this.lblAirTemp.TabIndex = 2;
        this.lblAirTemp.Text = "=";
        this.lblAirTemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // txtH1Sens
        // 
        this.txtH1Sens.BackColor = System.Drawing.SystemColors.Window;
        this.txtH1Sens.Location = new System.Drawing.Point(77, 79);
        this.txtH1Sens.Name = "txtH1Sens";
        this.txtH1Sens.Size = new System.Drawing.Size(33, 20);
        this.txtH1Sens.TabIndex = 16;
        this.txtH1Sens.Text = "121";
        // 
        // txtAirTempSens
        // 
        this.txtAirTempSens.AcceptsReturn = true;
        this.txtAirTempSens.Location = new System.Drawing.Point(77, 21);
        this.txtAirTempSens.Name = "txtAirTempSens";
        this.txtAirTempSens.Size = new System.Drawing.Size(33, 20);
        this.txtAirTempSens.TabIndex = 1;
        this.txtAirTempSens.Text = "1";
        // 
        // txtAirTemp
        // 
        this.txtAirTemp.BackColor = System.Drawing.SystemColors.Window;
        this.txtAirTemp.Location = new System.Drawing.Point(146, 21);
        this.txtAirTemp.Name = "txtAirTemp";
        this.txtAirTemp.Size = new System.Drawing.Size(33, 20);
        this.txtAirTemp.TabIndex = 3;
        this.txtAirTemp.Text = "110";
        // 
        // lblH1Sens
        // 
        this.lblH1Sens.AutoSize = true;
        this.lblH1Sens.Location = new System.Drawing.Point(17, 82);
        this.lblH1Sens.Name = "lblH1Sens";
        this.lblH1Sens.Size = new System.Drawing.Size(52, 13);
        this.lblH1Sens.TabIndex = 15;
        this.lblH1Sens.Text = "Airflow(CFM)";
        // 
        // lblAirTempSens
        // 
        this.lblAirTempSens.AutoSize = true;
        this.lblAirTempSens.Location = new System.Drawing.Point(17, 24);
        this.lblAirTempSens.Name = "lblAirTempSens";
        this.lblAirTempSens.Size = new System.Drawing.Size(36, 13);
        this.lblAirTempSens.TabIndex = 0;
        this.lblAirTempSens.Text = "AIR TEMP 1 Ch. 110: ";
        // 
        // grpTDRID
        // 
        this.grpTDRID.Controls.Add(this.chkTekTDR);
        this.grpTDRID.Location = new System.Drawing.Point(11, 308);
        this.grpTDRID.Name = "grpTDRID";
        this.grpTDRID.Size = new System.Drawing.Size(242, 50);
        this.grpTDRID.TabIndex = 29;
        this.grpTDRID.TabStop = false;
        this.grpTDRID.Text = "Tek TDR ID";
        // 
        // chkTekTDR
        // 
        this.chkTekTDR.AutoSize = true;
        this.chkTekTDR.Checked = true;
        this.chkTekTDR.CheckState = System.Windows.Forms.CheckState.Checked;
        this.chkTekTDR.Location = new System.Drawing.Point(10, 21);
        this.chkTekTDR.Name = "chkTekTDR";
        this.chkTekTDR.Size = new System.Drawing.Size(109, 17);
        this.chkTekTDR.TabIndex = 1;
        this.chkTekTDR.Text = "Show Settings";
        this.chkTekTDR.UseVisualStyleBackColor = true;
        // 
        // FrmWaterTempReading
        // 
        this.AcceptButton = this.btnOK;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.CancelButton = this.btnCancel;
        this.ClientSize = new System.Drawing.Size(266, 419);
        this.ControlBox = false;
        this.Controls.Add(this.grpTDRID);
        this.Controls.Add(this.grpSens);
        this.Controls.Add(this.grpWS);
        this.Controls.Add(this.grpUnit);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.btnOK);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "FrmWaterTempReading";
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Turbine Surface Heat Settings";
        this.TopMost = true;
        this.Load += new System.EventHandler(this.InitForm);
        this.grpUnit.ResumeLayout(false);
        this.grpUnit.PerformLayout();
        this.grpWS.ResumeLayout(false);
        this.grpWS.PerformLayout();
        this.grpSens.ResumeLayout(false);
        this.grpSens.PerformLayout();
        this.grpTDRID.ResumeLayout(false);
        this.grpTDRID.PerformLayout();
        this.ResumeLayout(false);

    }
    #endregion
}
