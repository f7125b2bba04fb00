/*
 * Drive three settings dialogs through their controls, then check what reached the settings file
 * through IniFiles and what a newly opened dialog shows. Each test edits controls, presses the
 * accepting or cancelling button, reads the key back, and opens a second instance that must load
 * the saved values from the same file.
 */
using System;
using System.Windows.Forms;
using Utility;
using Xunit;

public class DialogTests : TestSupport
{
    [Fact]
    public void ConfigurationDialogShowsDefaultsMirrorsTheLimitAndSavesOnOk()
    {
        MainForm dialog = Open(new MainForm());
        Assert.Equal("-686221660", Get<TextBox>(dialog, "topLeftTextBox1").Text);
        Assert.Equal("-686221710", Get<TextBox>(dialog, "middleLeftHighTextBox").Text);

        Get<TextBox>(dialog, "middleLeftLimitTextBox").Text = "77";
        // Typing a limit copies it into the high box, so 77 shows in both before anything is
        // saved.
        Assert.Equal("77", Get<TextBox>(dialog, "middleLeftHighTextBox").Text);
        Get<TextBox>(dialog, "topLeftTextBox1").Text = "12";
        Call(dialog, "OnActivated", EventArgs.Empty);
        Get<Button>(dialog, "okButton").PerformClick();

        // The limit is read back raw from the file under the section and key given here.
        Assert.Equal("77", IniFiles.ReadInstrumentIni("-686221367", "-686221378"));
        // A fresh dialog loads from the file, so 12 and 77 coming back proves both were saved.
        MainForm again = Open(new MainForm());
        Assert.Equal("12", Get<TextBox>(again, "topLeftTextBox1").Text);
        Assert.Equal("77", Get<TextBox>(again, "middleLeftHighTextBox").Text);
    }

    [Fact]
    public void ConfigurationDialogCancelDropsTheEdits()
    {
        MainForm dialog = Open(new MainForm());

        Get<TextBox>(dialog, "topLeftTextBox1").Text = "12";
        Get<Button>(dialog, "cancelButton").PerformClick();

        // Cancel must leave the key absent: ReadInstrumentIni returns null when the file, section
        // or key is missing.
        Assert.Null(IniFiles.ReadInstrumentIni("-686221367", "-686221629"));
    }

    [Fact]
    public void TurbineSurfaceHeatSettingsLoadAndSaveTheirSection()
    {
        InstrumentSettingsForm dialog = Open(new InstrumentSettingsForm());
        Assert.Equal("MKS 247 Board 1", Get<ComboBox>(dialog, "cboUnit").Text);

        Get<ComboBox>(dialog, "cboUnit").Text = "Agilent 34970";
        Get<TextBox>(dialog, "txtAmbVoltage").Text = "24";
        Call(dialog, "OnActivated", EventArgs.Empty);
        Get<Button>(dialog, "btnOK").PerformClick();

        // The voltage lands under the TurbineSurfaceHeat section's AmbientVoltage key.
        Assert.Equal("24", IniFiles.ReadInstrumentIni(IniFiles.cstrINI_SECTION_INSTRUMENT, IniFiles.cstrINI_KEY_AMBVOLTAGE));
        InstrumentSettingsForm again = Open(new InstrumentSettingsForm());
        Assert.Equal("Agilent 34970", Get<ComboBox>(again, "cboUnit").Text);
        Assert.Equal("24", Get<TextBox>(again, "txtAmbVoltage").Text);
    }

    [Fact]
    public void OutlookSettingsLoadAndSaveTheirSection()
    {
        OutlookSettingsForm dialog = Open(new OutlookSettingsForm());
        Assert.Equal("2", Get<TextBox>(dialog, "TextBox5").Text);

        Get<ComboBox>(dialog, "ComboBox2").Text = "High";
        // Clearing CheckBox1 checks that an unchecked state is saved and reloaded too.
        Get<CheckBox>(dialog, "CheckBox1").Checked = false;
        Get<Button>(dialog, "Button1").PerformClick();

        Assert.Equal("High", IniFiles.ReadInstrumentIni("Outlook", "Mail_Status_var"));
        OutlookSettingsForm again = Open(new OutlookSettingsForm());
        Assert.Equal("High", Get<ComboBox>(again, "ComboBox2").Text);
        Assert.False(Get<CheckBox>(again, "CheckBox1").Checked);
    }
}
