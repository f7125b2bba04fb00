/*
 * Test the instrument window end to end: simulator values go into the shared-memory maps, the
 * form's read and needle-step timers are run by hand, and gauge elements are read back from the
 * instrument model by name. Settings enter and leave through IniFiles on the same Engine.ini, so a
 * test writes keys before OpenInstrument to shape start-up, or calls loadGaugeConfiguration to
 * apply them later. Static InstrumentSettings fields are set before the form is built in place of
 * command-line options, and the multiplayer test starts this assembly as a separate process
 * through Probe.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MemoryMap;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using Xunit;

public class InstrumentFormTests : TestSupport
{
    /// <summary>
    /// Writes one full set of values into all five maps, each from a new struct, so every field not
    /// passed here is zero until the next call.
    /// </summary>
    private static void Simulate(double oilTemp, double oilPress, double cht, double amps, double fuel1, double fuel2, int isDark, string simulator)
    {
        EngineData.data = new EngineValues { OilTemp1 = oilTemp, OilPress1 = oilPress, CylHeadTemp1 = cht };
        EngineData.write();
        AcfSystemsData.data = new AcfSystemsValues { Battery1Amps = amps };
        AcfSystemsData.write();
        EnviroData.data = new EnviroValues { IsDark = isDark };
        EnviroData.write();
        FuelData.data = new FuelValues { FuelQty1 = fuel1, FuelQty2 = fuel2 };
        FuelData.write();
        MiscData.data = new MiscValues { Simulator = simulator };
        MiscData.write();
    }

    private static double Value(InstrumentForm form, string slider)
    {
        return Element<Slider>(form, slider).Value;
    }

    [Fact]
    public void StartOpensTheOverlayWithItsPlaceAndZoomFromEngineIni()
    {
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", "30");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Ypos", "40");
        IniFiles.WriteInstrumentIni("LOADINGDATA", "ZoomScale", "1.5");

        InstrumentForm form = OpenInstrument();

        // With no command line the settings file is Engine.ini in the data folder.
        Assert.Equal(dataFolder + @"\Engine.ini", ApplicationSettings.iniPathInstrument);
        Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
        Assert.Equal(new Point(30, 40), form.Location);
        // 380 by 540 at zoom 1, times the saved ZoomScale 1.5, gives 570 by 810.
        Assert.Equal(new Size(570, 810), form.Size);
        Assert.True(Element<PerpetuumSoft.Instrumentation.Model.Group>(form, "INSTRUMENT_PARENT").Visible);
        Assert.False(Element<PerpetuumSoft.Instrumentation.Model.Group>(form, "VIRTUALINSTRUMENT_NVG").Visible);
        Assert.False(Element<PerpetuumSoft.Instrumentation.Model.Group>(form, "VIRTUALINSTRUMENT_TADS").Visible);
    }

    [Fact]
    public void EveryElementThatTheFormLooksUpIsInTheResourceStream()
    {
        InstrumentForm form = OpenInstrument();
        string[] names = { "OilTempSlider", "OilPressureSlider", "CHTWebTempSlider", "Fuel1Slider", "Fuel2Slider", "Amps5VoltSlider", "INSTRUMENT_PARENT", "VIRTUALINSTRUMENT_NVG", "VIRTUALINSTRUMENT_TADS", "OilTempNeedleScale", "CHTNeedleScale", "OilPressureNeedleScale", "CHTGreenSector", "CHTRedSector", "OilTempGreenSector", "OilTempRedSector", "OilPresRedSector", "ModelLabel", "SerialLabel", "FuelTankTotalLabel1", "FuelTankTotalLabel2" };

        // GetObject returns null for a name absent from the loaded stream, so each lookup the form
        // makes is checked here.
        Assert.All(names, name => Assert.NotNull(Element<Element>(form, name)));
        Assert.NotNull(Get<ToolStripMenuItem>(form, "closeMenuToolItem").Image);
    }

    [Fact]
    public void GaugesRampToTheSimulatorValues()
    {
        InstrumentForm form = OpenInstrument();
        Simulate(80, 60, 180, 12, 19.75, 14.75, 0, "XP11");

        ReadAndAnimate(form);

        Assert.Equal(80, Value(form, "OilTempSlider"), 6);
        Assert.Equal(60, Value(form, "OilPressureSlider"), 6);
        Assert.Equal(180, Value(form, "CHTWebTempSlider"), 6);
        Assert.Equal(12, Value(form, "Amps5VoltSlider"), 6);
        // Both fuel needles read 50 from 19.75 and 14.75; with 39.5 gallons reading 100 in the
        // RD2015 test, tank 1 reads half of 39.5 as 50.
        Assert.Equal(50, Value(form, "Fuel1Slider"), 6);
        Assert.Equal(50, Value(form, "Fuel2Slider"), 6);
    }

    [Fact]
    public void NeedlesMoveOneStepPerAnimationTick()
    {
        InstrumentForm form = OpenInstrument();
        Simulate(80, 0, 0, 0, 0, 0, 0, "");

        Call(Get<Timer>(form, "valueReadTimer"), "OnTick", EventArgs.Empty);
        Call(Get<Timer>(form, "needleStepTimer"), "OnTick", EventArgs.Empty);

        // With the default 10 steps, the first step from 0 toward 80 is 80 / 10 = 8.
        Assert.Equal(8, Value(form, "OilTempSlider"), 6);
    }

    [Fact]
    public void FahrenheitUnitsAndRd2015FuelAreConverted()
    {
        // Though the key is OilTempUnits, both oil and cylinder head temperature are converted:
        // 100 C reads 212 and 200 C reads 392.
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "OilTempUnits", "F");
        InstrumentForm form = OpenInstrument();
        // For RD2015 fuel is given in kilograms: 39.5 * 2.72155422 kg converts back to 39.5
        // gallons, which tank 1 shows as 100.
        Simulate(100, 0, 200, 0, 39.5 * 2.72155422, 0, 0, "RD2015");

        ReadAndAnimate(form);

        Assert.Equal(212, Value(form, "OilTempSlider"), 6);
        Assert.Equal(392, Value(form, "CHTWebTempSlider"), 6);
        Assert.Equal(100, Value(form, "Fuel1Slider"), 4);
    }

    [Fact]
    public void WithPanelLightingOffTheNeedlesGlideToZero()
    {
        InstrumentForm form = OpenInstrument();
        Simulate(80, 60, 180, 12, 14.75, 8.5, 0, "");
        ReadAndAnimate(form);

        // With the switch off, PowerUtils.IsSwitchedOn is true only when forced, and the needles
        // are expected to glide back to 0; the new key counts only after loadGaugeConfiguration
        // reruns.
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "EnablePanelLighting", "False");
        Call(form, "loadGaugeConfiguration");
        ReadAndAnimate(form);

        Assert.Equal(0, Value(form, "OilTempSlider"), 6);
        Assert.Equal(0, Value(form, "Fuel2Slider"), 6);
    }

    [Fact]
    public void TheNightGroupOfTheLightingModeShowsWhenItIsDark()
    {
        // Set before the form opens, in place of the lighting and night-mode options.
        InstrumentSettings.instrumentLighting = "TADS";
        InstrumentSettings.enableNightMode = true;
        InstrumentForm form = OpenInstrument();

        // IsDark 1 shows the group named by the lighting mode, TADS, and leaves NVG hidden; IsDark
        // 0 hides it again.
        Simulate(0, 0, 0, 0, 0, 0, 1, "");
        ReadAndAnimate(form);
        Assert.True(Element<PerpetuumSoft.Instrumentation.Model.Group>(form, "VIRTUALINSTRUMENT_TADS").Visible);
        Assert.False(Element<PerpetuumSoft.Instrumentation.Model.Group>(form, "VIRTUALINSTRUMENT_NVG").Visible);

        Simulate(0, 0, 0, 0, 0, 0, 0, "");
        ReadAndAnimate(form);
        Assert.False(Element<PerpetuumSoft.Instrumentation.Model.Group>(form, "VIRTUALINSTRUMENT_TADS").Visible);
    }

    [Fact]
    public void EngineGaugeSettingsApplyAtLoad()
    {
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "Model", "M20");
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "FuelTank2Gauge", "40");
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "CHTGaugeMaximum", "600");
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "OilPressureGaugeMaximum", "150");

        InstrumentForm form = OpenInstrument();

        Assert.Equal("M20", Element<PerpetuumSoft.Instrumentation.Model.Label>(form, "ModelLabel").Text);
        Assert.Equal("FUEL-2 GAL MAX 40 TFLCD", Element<PerpetuumSoft.Instrumentation.Model.Label>(form, "FuelTankTotalLabel2").Text);
        Assert.Equal(600, Element<PerpetuumSoft.Instrumentation.Model.Scale>(form, "CHTNeedleScale").Maximum);
        Assert.Equal(150, Element<PerpetuumSoft.Instrumentation.Model.Scale>(form, "OilPressureNeedleScale").Maximum);
        // The red sector's start angle follows the new 150 maximum: 140 / 150 * 55 + 200 is about
        // 251.33 degrees.
        Assert.Equal(140.0 / 150 * 55 + 200, Element<RingSector>(form, "OilPresRedSector").StartAngle, 6);
    }

    [Fact]
    public void AnUnknownOilTempUnitKeepsTheCurrentUnit()
    {
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "OilTempUnits", "F");
        InstrumentForm form = OpenInstrument();

        // K is no known unit, so the F loaded at start stays in oilTempDispUnits.
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "OilTempUnits", "K");
        Call(form, "loadGaugeConfiguration");

        Assert.Equal("F", Get<string>(form, "oilTempDispUnits"));
    }

    /// <summary>
    /// Runs the dialog that the instrument's menu item opens modally, closing it through action.
    /// </summary>
    private static void WithDialog<T>(Form owner, string item, Action<T> action) where T : Form
    {
        // Click blocks in the dialog's modal loop, and this timer's ticks still run inside that
        // loop; every 50 ms it looks for the dialog among the open forms.
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += (sender, e) =>
        {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault();
            if (dialog != null)
            {
                // Stopped before action so that a later tick cannot run action again while the
                // dialog is closing.
                timer.Stop();
                action(dialog);
            }
        };
        timer.Start();
        // Returns only after the dialog closes, so action has to close it for the test to go on.
        Click(owner, item);
        timer.Dispose();
    }

    [Fact]
    public void EngineGaugeSettingsApplyAgainAfterTheConfigurationDialogCloses()
    {
        InstrumentForm form = OpenInstrument();
        // Serial is written after the form has loaded, so SN 42 can only appear if the settings
        // are applied again when the dialog closes, here by Cancel.
        IniFiles.WriteInstrumentIni("ENGINEGAUGES", "Serial", "SN 42");

        bool opened = false;
        WithDialog<MainForm>(form, "changeUnitsToolStripItem", dialog =>
        {
            opened = true;
            Get<Button>(dialog, "cancelButton").PerformClick();
        });

        Assert.True(opened);
        Assert.Equal("SN 42", Element<PerpetuumSoft.Instrumentation.Model.Label>(form, "SerialLabel").Text);
    }

    [Fact]
    public void WheelAndKeysZoomAndSave()
    {
        InstrumentForm form = OpenInstrument();
        IndicatorWidget widget = Get<IndicatorWidget>(form, "mainWidget");

        // A wheel delta of 1600 takes zoom from 1 to 1.1: 380 by 540 becomes 418 by 594.
        Call(widget, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 1600));
        Assert.Equal(new Size(418, 594), form.Size);
        // The minus key then lowers it by 0.0075 to 1.0925, and that value is saved to ZoomScale.
        Call(widget, "OnKeyDown", new KeyEventArgs(Keys.Subtract));

        Assert.Equal(1.0925, double.Parse(ReadIni("LOADINGDATA", "ZoomScale")), 6);
        Click(form, "resetGraphicsToolItem");
        Assert.Equal(new Size(380, 540), form.Size);
    }

    [Fact]
    public void PositionIsSavedOnDeactivateAndRestoredAtStart()
    {
        InstrumentForm form = OpenInstrument();
        form.Location = new Point(120, 80);

        // OnDeactivate is what stores the position and display; closing afterwards leaves them in
        // the file for the next start.
        Call(form, "OnDeactivate", EventArgs.Empty);
        form.Close();

        Assert.Equal("0", ReadIni("GRAPHICS", "PrimaryDisplay"));
        Assert.Equal(new Point(120, 80), OpenInstrument().Location);
    }

    [Fact]
    public void ASavedDisplayThatIsGoneFallsBackToTheFirst()
    {
        // Display 5 does not exist, so the position is taken on the first display instead.
        IniFiles.WriteInstrumentIni("GRAPHICS", "PrimaryDisplay", "5");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", "10");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Ypos", "20");

        Assert.Equal(new Point(10, 20), OpenInstrument().Location);
    }

    [Fact]
    public void LockIsSavedAndBlocksWheelZoomAndResetZoom()
    {
        InstrumentForm form = OpenInstrument();

        Click(form, "lockInstrumentToolItem");
        // The locked instrument ignores the wheel, so the size stays 380 by 540.
        Call(Get<IndicatorWidget>(form, "mainWidget"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 1600));

        Assert.Equal("True", ReadIni("GRAPHICS", "InstrumentLocked"));
        Assert.Equal(new Size(380, 540), form.Size);
        Assert.False(Get<ToolStripMenuItem>(form, "resetGraphicsToolItem").Enabled);
    }

    [Fact]
    public void TheCommandLineLockWinsOverASavedUnlock()
    {
        // The saved InstrumentLocked False loses to the command-line lock set below: the menu
        // shows locked and the widget has no context menu.
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", "0");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Ypos", "0");
        IniFiles.WriteInstrumentIni("GRAPHICS", "InstrumentLocked", "False");
        InstrumentSettings.lockInstrument = true;

        InstrumentForm form = OpenInstrument();

        Assert.True(Get<ToolStripMenuItem>(form, "lockInstrumentToolItem").Checked);
        Assert.Null(Get<IndicatorWidget>(form, "mainWidget").ContextMenuStrip);
    }

    [Fact]
    public void ALeftPressOnTheUnlockedInstrumentGoesThrough()
    {
        InstrumentForm form = OpenInstrument();

        Call(Get<IndicatorWidget>(form, "mainWidget"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));

        Assert.Equal(Cursors.Hand, Cursor.Current);
    }

    [Fact]
    public void BezelToggleWritesThenClearsEnableBezel()
    {
        InstrumentForm form = OpenInstrument();
        PerpetuumSoft.Instrumentation.Model.Group bezel = Element<PerpetuumSoft.Instrumentation.Model.Group>(form, "INSTRUMENT_PARENT");

        // Hiding the bezel writes False; showing it again removes the key rather than writing
        // True, so ReadInstrumentIni returns null.
        Click(form, "toggleBezelToolItem");
        Assert.Equal("False", ReadIni("BEZEL", "EnableBezel"));
        Assert.False(bezel.Visible);

        Click(form, "toggleBezelToolItem");
        Assert.Null(ReadIni("BEZEL", "EnableBezel"));
        Assert.True(bezel.Visible);
    }

    [Fact]
    public void CloseClosesTheInstrument()
    {
        InstrumentForm form = OpenInstrument();

        Click(form, "closeMenuToolItem");

        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void TheUnlicensedGaugeFaceHidesWhenItsTimerRuns()
    {
        InstrumentForm form = OpenInstrument();
        Assert.True(Get<IndicatorWidget>(form, "mainWidget").Visible);

        // Runs the handler at once instead of waiting the 10 minutes; with instrumentLicensed
        // false it hides the face.
        Call(form, "repaintTimerOnTick", form, EventArgs.Empty);

        Assert.False(InstrumentSettings.instrumentLicensed);
        Assert.False(Get<IndicatorWidget>(form, "mainWidget").Visible);
    }

    [Fact]
    public void MultiplayerUsesThePanelSettingsFileAndHidesCloseAndTheLockedMenu()
    {
        // Settings are written first to the path expected for panel Panel1, instrument 3, so the
        // probe reads zoom 2 there.
        ApplicationSettings.iniPathInstrument = dataFolder + @"\Panel1\Engine3\Engine.ini";
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", "0");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Ypos", "0");
        IniFiles.WriteInstrumentIni("LOADINGDATA", "ZoomScale", "2");

        // Arguments follow StartUp's order: panel, number, lock, bezel, interval, steps, lighting,
        // night mode; x y z lie past the read positions.
        string[] output = Probe.Run(dataFolder, "Panel1 3 True True 500 10 NVG False x y z");

        // 760 by 1080 is 380 by 540 at zoom 2; False means Close is not available, True that the
        // locked instrument has no context menu.
        Assert.Equal(new[] { dataFolder + @"\Panel1\Engine3\Engine.ini", "{Width=760, Height=1080}", "False", "True" }, output);
    }

    private static string ReadIni(string section, string key)
    {
        return IniFiles.ReadInstrumentIni(section, key);
    }
}

/// <summary>
/// This test assembly is also a program: started with a multiplayer command line, it opens the
/// instrument as Program does, with its working folder as the data folder, and prints the settings
/// file's path, the window size, whether Close is there and whether the menu is gone.
/// </summary>
internal static class Probe
{
    /// <summary>
    /// Windows Forms needs its windows created on a single-threaded apartment thread.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        // Set before the form is built; iniPathInstrument was derived from the earlier value when
        // ApplicationSettings loaded, so the new folder counts only if the form derives the path
        // again.
        ApplicationSettings.dataFilePath = Environment.CurrentDirectory;
        InstrumentForm form = new InstrumentForm();
        form.Show();
        Application.DoEvents();
        Console.WriteLine(ApplicationSettings.iniPathInstrument);
        Console.WriteLine(form.Size);
        Console.WriteLine(TestSupport.Get<ToolStripMenuItem>(form, "closeMenuToolItem").Available);
        Console.WriteLine(TestSupport.Get<IndicatorWidget>(form, "mainWidget").ContextMenuStrip == null);
    }

    internal static string[] Run(string folder, string arguments)
    {
        // Runs this same assembly under mono, its path quoted for spaces, with the arguments
        // appended after it.
        ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(Probe).Assembly.Location + "\" " + arguments)
        {
            WorkingDirectory = folder,
            UseShellExecute = false,
            RedirectStandardOutput = true,
        };
        using (Process process = Process.Start(start))
        {
            // All output is read before WaitForExit, so the child cannot stall on a full output
            // pipe.
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            return output.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
