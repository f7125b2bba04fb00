/*
 * Loads the instrument settings from the instrument INI file into the dialog's controls when the
 * form loads, and writes them back when OK is pressed. ReadSettings fills ten controls, each from
 * one key of the instrument section, and falls back to a built-in default when the read returns
 * null. WriteSettings stores the same ten keys from the controls' current text or check state.
 * Cancel closes without writing, so only OK saves edits to the file.
 */
using System;

/// <summary>
/// This class implements a simple GUI form to query the user for specific parameters.
/// It's preferable to edit this class with the Visual Studio Designer.
/// </summary>
public sealed partial class InstrumentSettingsForm : System.Windows.Forms.Form
{
    #region Event handlers

    /// <summary>
    /// Wired to the OK button's Click in the designer; because the button is the form's
    /// AcceptButton, pressing Enter runs this too.
    /// </summary>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
        // Saving comes before Close so the values are read from the controls before the form
        // closes and may be disposed.
        this.WriteSettings();
        this.Close();

    }

    /// <summary>
    /// Esc also lands here, because this button is the form's CancelButton; nothing is written, so
    /// edits made since opening never reach the file.
    /// </summary>
    private void btnCancel_Click(object sender, System.EventArgs e)
    {
        this.Close();
    }

    //This is to read the default settings from the instrument.ini file
    private void ReadSettings()
    {

        // A null read is treated as a missing key; each key is read once for this test and again
        // for its value.
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_SHOWSETTINGS) != null)
        {
            // Convert.ToBoolean accepts only "True" or "False" (any case, surrounding spaces
            // allowed), which is what WriteSettings stores; any other text throws a
            // FormatException here.
            chkTekTDR.Checked = System.Convert.ToBoolean(Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_SHOWSETTINGS));
        }
        else
        {
            // With the key missing, settings stay shown, the same state the designer gives the
            // checkbox.
            chkTekTDR.Checked = true;
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WINDSPEED) != null)
        {
            cboWS.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WINDSPEED);
        }
        else
        {
            // Each fallback in this method repeats the initial text the designer gives the same
            // control, so a default changed in one place should be changed in the other.
            cboWS.Text = "No";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_UNIT) != null)
        {
            cboUnit.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_UNIT);
        }
        else
        {
            // Matches the first of the two items the designer puts in this drop-down list.
            cboUnit.Text = "MKS 247 Board 1";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WINDSPEEDVIEW) != null)
        {
            txtWSView.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WINDSPEEDVIEW);
        }
        else
        {
            txtWSView.Text = "0";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WATERTEMPSENS) != null)
        {
            txtWaterTempSens.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WATERTEMPSENS);
        }
        else
        {
            txtWaterTempSens.Text = "110";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WATERTEMP) != null)
        {
            txtWaterTemp.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WATERTEMP);
        }
        else
        {
            txtWaterTemp.Text = "121";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AIRTEMPSENS) != null)
        {
            txtAirTempSens.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AIRTEMPSENS);
        }
        else
        {
            txtAirTempSens.Text = "1";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AIRTEMP) != null)
        {
            txtAirTemp.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AIRTEMP);
        }
        else
        {
            txtAirTemp.Text = "110";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_H1SENS) != null)
        {
            txtH1Sens.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_H1SENS);
        }
        else
        {
            txtH1Sens.Text = "121";
        }
        if (Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AMBVOLTAGE) != null)
        {
            txtAmbVoltage.Text = Utility.IniFiles.ReadInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AMBVOLTAGE);
        }
        else
        {
            txtAmbVoltage.Text = "22";
        }
    }
    /// <summary>
    /// Writes all ten keys with one call each and does not check the text, so an empty or
    /// non-numeric box is stored as typed and loaded back unchanged next time.
    /// </summary>
    private void WriteSettings()
    {
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WINDSPEED, cboWS.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WINDSPEEDVIEW, txtWSView.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_UNIT, cboUnit.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AIRTEMPSENS, txtAirTempSens.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AIRTEMP, txtAirTemp.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WATERTEMPSENS, txtWaterTempSens.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_WATERTEMP, txtWaterTemp.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_H1SENS, txtH1Sens.Text);
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_AMBVOLTAGE, txtAmbVoltage.Text);
        // bool.ToString gives "True" or "False"; for example, a ticked box stores "True", which
        // ReadSettings turns back into Checked = true.
        Utility.IniFiles.WriteInstrumentIni(Utility.IniFiles.cstrINI_SECTION_INSTRUMENT, Utility.IniFiles.cstrINI_KEY_SHOWSETTINGS, chkTekTDR.Checked.ToString());
    }

    //This is to load the settings as soon as the form loads
    private void InitForm(object sender, System.EventArgs e)
    {
        // Load fires once, when the dialog first opens, so edits not yet saved with OK survive a
        // switch to another window and back.
        this.ReadSettings();
    }

    #endregion
}
