/*
 * Shows an engine instrument panel in a borderless, always-on-top window and moves its needles
 * from shared-memory engine, fuel and systems data. The constructor uses the command line to
 * choose which ini file holds this instrument's settings. Load then looks up the gauge objects by
 * name, applies bezel and gauge settings from that ini, restores position, lock and zoom, opens
 * the memory maps and starts two timers. valueReadTimer reads the maps and gives each gauge a
 * per-tick delta and a tick count, and needleStepTimer spends those counts to glide the sliders.
 * Zoom, position, lock and bezel state are written back to the ini as the user changes them.
 */
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using MemoryMap;
using Utility;

/// <summary>
/// InitializeComponent gives the form no border or control box and makes its background color the
/// transparency key, so only the drawn instrument shows. The window is moved by the non-client drag
/// in FormDrag_MouseDown rather than by a title bar.
/// </summary>
public sealed class InstrumentForm : Form
{
    //Mouse-down stuff
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    public static extern int SendMessage(IntPtr hwnd, int msg, int wparam, int lparam);
    /// <summary>
    /// Frees the mouse capture that the press took, so Windows can start its own move loop when the
    /// message is sent.
    /// </summary>
    [DllImportAttribute("user32.dll", EntryPoint = "ReleaseCapture")]
    public static extern bool ReleaseCapture();

    /// <summary>
    /// Element 0 is the program path, so the check for 12 entries in the constructor means at least
    /// 11 real arguments.
    /// </summary>
    public string[] commandLineArgs = Environment.GetCommandLineArgs();

    /// <summary>
    /// Multiplies the 380 x 540 base size in refreshWindow. Wheel and keys change it by 0.0075 per
    /// step, and it is saved as LOADINGDATA ZoomScale.
    /// </summary>
    private double zoomScale = 1.0;
    /// <summary>
    /// When true, the wheel zoom and the drag are ignored. It follows
    /// lockInstrumentToolItem.Checked, and loadIni also ORs in InstrumentSettings.lockInstrument.
    /// </summary>
    private bool instrumentLocked = false;
    /// <summary>
    /// Either "C" or "F". valueReadTimer_Tick applies it to the cylinder head reading as well as to
    /// oil temperature.
    /// </summary>
    string oilTempDispUnits = "C";
    /// <summary>
    /// Read from the EnablePanelLighting key and passed as the second argument to
    /// PowerUtils.IsSwitchedOn. Whenever that call returns false, every gauge target is 0.
    /// </summary>
    bool engineDataOn = true;

    /// <summary>
    /// Tank capacities used as divisors for the fuel percentages, as read in loadGaugeConfiguration.
    /// </summary>
    double fuelTank2Capacity;
    double fuelTank1Capacity;

    /// <summary>
    /// Filled in InstrumentForm_Load by object name. The as casts leave null if the instrument has
    /// no such object.
    /// </summary>
    private Slider oilTempSlider;
    private Slider oilPresSlider;
    private Slider cHTWebTempSlider;
    private Slider fuel1Slider;
    private Slider fuel2Slider;
    private Slider amps5VoltSlider;

    /// <summary>
    /// The cluster bezel and the two night-lighting overlays. Load hides both overlays, and
    /// valueReadTimer_Tick shows at most one of them.
    /// </summary>
    private PerpetuumSoft.Instrumentation.Model.Group bezelParent;
    private PerpetuumSoft.Instrumentation.Model.Group nvinstrumentgroup;
    private PerpetuumSoft.Instrumentation.Model.Group tadsinstrumentgroup;

    /// <summary>
    /// Each delta/iter pair is written by valueReadTimer_Tick and consumed by needleStepTimer_Tick.
    /// Both are Windows Forms timers that tick on the UI thread, so the pairs need no locking.
    /// </summary>
    double deltaOilTemp = 0.0;
    int iterOilTemp = 0;
    double deltaOilPres = 0.0;
    int iterOilPres = 0;
    double deltaCHT = 0.0;
    int iterCHT = 0;
    double deltaAmpsMeter = 0.0;
    int iterAmpsMeter = 0;
    double deltaFuel1 = 0.0;
    int iterFuel1 = 0;
    double deltaFuel2 = 0.0;
    int iterFuel2 = 0;

    /// <summary>
    /// Number of needleStepTimer ticks per ramp. It must be positive: with 0 the delta divides by
    /// zero and the iteration count is 0, so no needle would move.
    /// </summary>
    int steps = InstrumentSettings.defaultStepping;

    /// <summary>
    /// The unlicensed timer and the wheel handler are attached here because the designer does not
    /// create them.
    /// </summary>
    public InstrumentForm()
    {
        // This call is required by the Windows Forms Designer.
        InitializeComponent();
        // The multiplayer case first parses the arguments into InstrumentSettings, which the ini
        // path below depends on.
        if(commandLineArgs.Length >= 12)//Multiplayer
        {
            StartUp.parseCommandLine(commandLineArgs);
            // For example, panelName "Left" with instrumentNumber 2 gives
            // dataFilePath\Left\Engine2\Engine.ini, so each engine instrument keeps its own
            // settings file.
            ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + @"\" + InstrumentSettings.panelName + @"\Engine" + InstrumentSettings.instrumentNumber + @"\Engine.ini";
            // Hides the close item and the separator above it, so the menu ends at the reset item.
            closeMenuToolItem.Visible = false;
            toolStripSeparator2.Visible = false;
            if (InstrumentSettings.lockInstrument)
            {
                // Load also clears the widget's ContextMenuStrip under the same flag.
                mainWidget.ContextMenu = null;
            }
        }
        else//Single player
        {                
            ApplicationSettings.iniPathInstrument = ApplicationSettings.dataFilePath + @"\Engine.ini";
        }
       
        // 600000 ms is ten minutes. The timer is local and is not added to components, so Dispose
        // does not release it.
        if(!InstrumentSettings.instrumentLicensed)
        {
            Timer repaintTimer = new Timer();
            repaintTimer.Tick += new System.EventHandler(repaintTimerOnTick);
            repaintTimer.Interval = 600000;
            repaintTimer.Enabled = true;
        }
        mainWidget.MouseWheel += new MouseEventHandler(InstrumentForm_MouseWheel);
    }
    /// <summary>
    /// Hides the whole gauge widget. Nothing in this form sets it visible again.
    /// </summary>
    void repaintTimerOnTick(Object sender, EventArgs e)
    {
        mainWidget.Visible = false;
    } 

    /// <summary>
    /// Scales the window and widget together from the 380 x 540 designer size. For example, 1.25
    /// gives 475 x 675, and 1.0075 gives 383 x 544 after rounding.
    /// </summary>
    private void refreshWindow(double value)
    {
        this.Size = new Size((int)Math.Round(380.0 * value), (int)Math.Round(540.0 * value));
        mainWidget.Size = this.Size;
        mainWidget.ZoomScale = value;
    }

    #region Scroll Wheel Zoom
    /// <summary>
    /// Does nothing while the instrument is locked.
    /// </summary>
    private void InstrumentForm_MouseWheel(object sender, MouseEventArgs e)
    {
        if (!instrumentLocked)
        {
            // One wheel notch reports 120, and 120 / 1000 / 16 = 0.0075, the same step as the plus
            // and minus keys. Scrolling down gives a negative step.
            double delta = e.Delta / 1000.0 / 16.0;
            zoomScale += delta;
            refreshWindow(zoomScale);
            // Saves on every notch, so the ini always holds the latest zoom.
            saveIni();
        }
    }

    /// <summary>
    /// Attached to both the form and the widget, so the keys work whichever one has focus. Any key
    /// other than Add or Subtract leaves delta at 0 but still resizes and saves.
    /// </summary>
    private void InstrumentForm_KeyDown(object sender, KeyEventArgs e)
    {
        double delta = 0.0;
        if (e.KeyCode == Keys.Add)
        {
            delta = 0.0075;
        }
        else if (e.KeyCode == Keys.Subtract)
        {
            delta = -0.0075;
        }

        zoomScale += delta;
        refreshWindow(zoomScale);
        saveIni();
    }

    #endregion Scroll Wheel Zoom

    /// <summary>
    /// Stores the window position relative to the screen it is on, together with that screen's
    /// index, so loadIni can place it on the same monitor.
    /// </summary>
    private void saveIni()
    {
        Screen currentScreen = Screen.FromControl(this);
        // This is the index in Screen.AllScreens, which loadIni uses to pick the screen back out.
        int primaryDisplay = Array.IndexOf(Screen.AllScreens, currentScreen);

        int leftOffset = currentScreen.Bounds.X;
        int topOffset = currentScreen.Bounds.Y;

        // For example, a screen whose bounds start at X = 1920 with the form at X = 2020 stores
        // Xpos 100.
        int relativeX = Location.X - leftOffset;
        int relativeY = Location.Y - topOffset;

        IniFiles.WriteInstrumentIni("GRAPHICS", "PrimaryDisplay", primaryDisplay.ToString());
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", relativeX.ToString());
        IniFiles.WriteInstrumentIni("GRAPHICS", "Ypos", relativeY.ToString());
        // Writes the menu item's Checked state, which lockInstrumentToolItem_Click keeps equal to
        // instrumentLocked.
        IniFiles.WriteInstrumentIni("GRAPHICS", "InstrumentLocked", lockInstrumentToolItem.Checked.ToString());
        IniFiles.WriteInstrumentIni("LOADINGDATA", "ZoomScale", zoomScale.ToString());
    }

    /// <summary>
    /// Xpos acts as the marker for a saved layout. Without it, the designer position and zoomScale
    /// 1.0 stay in place.
    /// </summary>
    private void loadIni()
    {
        if (IniFiles.ReadInstrumentIni("GRAPHICS", "Xpos") != null)
        {
            int primaryDisplayIndex = 0;
            if (IniFiles.ReadInstrumentIni("GRAPHICS", "PrimaryDisplay") != null)
            {
                primaryDisplayIndex = int.Parse(IniFiles.ReadInstrumentIni("GRAPHICS", "PrimaryDisplay"));
            }

            // An index past the last screen, such as when a monitor has been removed, falls back
            // to screen 0. The saved offsets are then applied to that screen's origin.
            if (primaryDisplayIndex > Screen.AllScreens.Count() - 1)
            {
                primaryDisplayIndex = 0;
            }
            Screen primaryDisplay = Screen.AllScreens[primaryDisplayIndex];

            int leftOffset = primaryDisplay.Bounds.X;
            int topOffset = primaryDisplay.Bounds.Y;

            // Ypos is parsed without a null check, so it must exist whenever Xpos does. Following
            // the saveIni example, Xpos 100 on a screen starting at 1920 restores X = 2020.
            int relativeX = int.Parse(IniFiles.ReadInstrumentIni("GRAPHICS", "Xpos")) + leftOffset;
            int relativeY = int.Parse(IniFiles.ReadInstrumentIni("GRAPHICS", "Ypos")) + topOffset;

            this.Location = new Point(relativeX, relativeY);

            if (IniFiles.ReadInstrumentIni("GRAPHICS", "InstrumentLocked") != null)
            {
                // A lock set on the command line wins over a saved false. When the key is missing,
                // the result is false whatever the command line says.
                instrumentLocked = bool.Parse(IniFiles.ReadInstrumentIni("GRAPHICS", "InstrumentLocked")) || InstrumentSettings.lockInstrument;
            }
            else
            {
                instrumentLocked = false;
            }
            // Changing Checked raises lockInstrumentToolItem_CheckedChanged, which sets whether
            // the reset item is enabled.
            lockInstrumentToolItem.Checked = instrumentLocked;
          
            if (IniFiles.ReadInstrumentIni("LOADINGDATA", "ZoomScale") != null)
            {
                zoomScale = double.Parse(IniFiles.ReadInstrumentIni("LOADINGDATA", "ZoomScale"));
            }
        }
        // Runs even without saved data, so the window always ends up sized for the current
        // zoomScale.
        refreshWindow(zoomScale);

    }

    /// <summary>
    /// Reads the gauge keys from the ENGINEGAUGES section and applies them to the instrument
    /// objects. Load calls it, and changeUnitsToolStripItem_Click calls it again after the
    /// configuration dialog closes.
    /// </summary>
    private void loadGaugeConfiguration()
    {
        double OilTemperatureGaugeMaximum = 0.0;
        double OilPressureGaugeMaximum = 0.0;
        double CHTGaugeMaximum = 0.0;
        double CHTFactor = 0.0;
        double OilTempFactor = 0.0;
        int CHTGreenMin = 0;
        int OilTempGreenMax = 0;
        int OilTempYellowMax = 0;
        int OilTempRedMax = 0;
        int OilPresYellow = 0;
        int OilPresRed = 0;
        int OilPresGreenMin = 0;
        int CHTRedMax = 0;
        double OilPresFactor = 0.0;

        // The objects are looked up by name in the instrument design. The as casts give null for a
        // missing name, and the later property sets would then throw.
        PerpetuumSoft.Instrumentation.Model.Scale oilTempNeedleScale = mainWidget.Instrument.GetObject("OilTempNeedleScale") as PerpetuumSoft.Instrumentation.Model.Scale;
        PerpetuumSoft.Instrumentation.Model.Scale cHTNeedleScale = mainWidget.Instrument.GetObject("CHTNeedleScale") as PerpetuumSoft.Instrumentation.Model.Scale;
        PerpetuumSoft.Instrumentation.Model.Scale oilPressureNeedleScale = mainWidget.Instrument.GetObject("OilPressureNeedleScale") as PerpetuumSoft.Instrumentation.Model.Scale;
        
        PerpetuumSoft.Instrumentation.Model.RingSector cHTGreenSector = mainWidget.Instrument.GetObject("CHTGreenSector") as PerpetuumSoft.Instrumentation.Model.RingSector;
        PerpetuumSoft.Instrumentation.Model.RingSector cHTRedSector = mainWidget.Instrument.GetObject("CHTRedSector") as PerpetuumSoft.Instrumentation.Model.RingSector;
        PerpetuumSoft.Instrumentation.Model.RingSector oilTempGreenSector = mainWidget.Instrument.GetObject("OilTempGreenSector") as PerpetuumSoft.Instrumentation.Model.RingSector;
        PerpetuumSoft.Instrumentation.Model.RingSector oilTempRedSector = mainWidget.Instrument.GetObject("OilTempRedSector") as PerpetuumSoft.Instrumentation.Model.RingSector;
        PerpetuumSoft.Instrumentation.Model.RingSector oilPresRedSector = mainWidget.Instrument.GetObject("OilPresRedSector") as PerpetuumSoft.Instrumentation.Model.RingSector;
        PerpetuumSoft.Instrumentation.Model.Label modelLabel = mainWidget.Instrument.GetObject("ModelLabel") as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label serialLabel = mainWidget.Instrument.GetObject("SerialLabel") as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label fuelTankTotalLabel1 = mainWidget.Instrument.GetObject("FuelTankTotalLabel1") as PerpetuumSoft.Instrumentation.Model.Label;
        PerpetuumSoft.Instrumentation.Model.Label fuelTankTotalLabel2 = mainWidget.Instrument.GetObject("FuelTankTotalLabel2") as PerpetuumSoft.Instrumentation.Model.Label;

        // Every key below follows the same pattern: use the ini value when the key exists,
        // otherwise a built-in default.
        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "Model") != null)
        {
            modelLabel.Text = IniFiles.ReadInstrumentIni("ENGINEGAUGES", "Model");
        }
        else
        {
            modelLabel.Text = "PROPELLANT NG1";
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "Serial") != null)
        {
            serialLabel.Text = IniFiles.ReadInstrumentIni("ENGINEGAUGES", "Serial");
        }
        else
        {
            serialLabel.Text = "SERIAL 7060807";
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "FuelTank1Gauge") != null)
        {
            // The same string becomes both the label text and the capacity, so it must be a plain
            // number for double.Parse to accept it.
            fuelTankTotalLabel1.Text = IniFiles.ReadInstrumentIni("ENGINEGAUGES", "FuelTank1Gauge") + " TFLCD";
            fuelTank1Capacity = double.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "FuelTank1Gauge"));
        }
        else
        {
            fuelTankTotalLabel1.Text = "MAX 39.5 FUEL-1 TFLCD GAL";
            fuelTank1Capacity = 39.5;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "FuelTank2Gauge") != null)
        {
            fuelTankTotalLabel2.Text = "FUEL-2 GAL MAX " + IniFiles.ReadInstrumentIni("ENGINEGAUGES", "FuelTank2Gauge") + " TFLCD";
            fuelTank2Capacity = double.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "FuelTank2Gauge"));
        }
        else
        {
            fuelTankTotalLabel2.Text = "FUEL-2 GAL MAX 29.5 TFLCD";
            fuelTank2Capacity = 29.5;
        }

        // A value other than "C" or "F" leaves the units as they were before this call.
        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempUnits") != null)
        {
            if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempUnits") == "C")
            {
                oilTempDispUnits = "C";
            }
            else if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempUnits") == "F")
            {
                oilTempDispUnits = "F";
            }
        }
        else
        {
            oilTempDispUnits = "C";
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempGaugeMaximum") != null)
        {
            OilTemperatureGaugeMaximum = double.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempGaugeMaximum"));
        }
        else
        {
            OilTemperatureGaugeMaximum = 300.0;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPressureGaugeMaximum") != null)
        {
            OilPressureGaugeMaximum = double.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPressureGaugeMaximum"));
        }
        else
        {
            OilPressureGaugeMaximum = 120.0;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "CHTGaugeMaximum") != null)
        {
            CHTGaugeMaximum = double.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "CHTGaugeMaximum"));
        }
        else
        {
            CHTGaugeMaximum = 500.0;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPresRedEnd") != null)
        {
            OilPresRed = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPresRedEnd"));
        }
        else
        {
            OilPresRed = 0;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPresYellowArcEnd") != null)
        {
            OilPresYellow = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPresYellowArcEnd"));
        }
        else
        {
            OilPresYellow = 350;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempRedEnd") != null)
        {
            OilTempRedMax = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempRedEnd"));
        }
        else
        {
            OilTempRedMax = 0;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempYellowArcEnd") != null)
        {
            OilTempYellowMax = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempYellowArcEnd"));
        }
        else
        {
            OilTempYellowMax = 450;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "CHTGreenArcMin") != null)
        {
            CHTGreenMin = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "CHTGreenArcMin"));
        }
        else
        {
            CHTGreenMin = 242;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempGreenArcMax") != null)
        {
            OilTempGreenMax = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilTempGreenArcMax"));
        }
        else
        {
            OilTempGreenMax = 450;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPresGreenMin") != null)
        {
            OilPresGreenMin = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "OilPresGreenMin"));
        }
        else
        {
            OilPresGreenMin = 55;
        }

        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "CHTRedArcEnd") != null)
        {
            CHTRedMax = int.Parse(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "CHTRedArcEnd"));
        }
        else
        {
            CHTRedMax = 110;
        }

        // Each factor spreads a 140-degree arc over the gauge range, and a reading v maps to the
        // angle factor * v + 200. With the default oil temperature maximum of 300, the factor is
        // 0.4667, so 150 lands at 270 degrees.
        OilTempFactor = 140.0 / OilTemperatureGaugeMaximum;
        OilPresFactor = 140.0 / OilPressureGaugeMaximum;
        CHTFactor = 140.0 / CHTGaugeMaximum;

        // The needle scales use the same maxima, so needle travel and colored arcs share the same
        // span.
        oilTempNeedleScale.Maximum = OilTemperatureGaugeMaximum;
        cHTNeedleScale.Maximum = CHTGaugeMaximum;
        oilPressureNeedleScale.Maximum = OilPressureGaugeMaximum;

        cHTGreenSector.StartAngle = OilTempFactor * OilPresRed + 200;
        cHTGreenSector.SweepAngle = OilTempFactor * (OilPresYellow - OilPresRed);
        cHTRedSector.StartAngle = OilTempFactor * CHTGreenMin + 200;
        cHTRedSector.SweepAngle = OilTempFactor * (OilTemperatureGaugeMaximum - CHTGreenMin);
        oilTempGreenSector.StartAngle = CHTFactor * OilTempRedMax + 200;
        oilTempGreenSector.SweepAngle = CHTFactor * (OilTempYellowMax - OilTempRedMax);
        oilTempRedSector.StartAngle = CHTFactor * OilTempGreenMax + 200;
        oilTempRedSector.SweepAngle = CHTFactor * (CHTGaugeMaximum - OilTempGreenMax);

        oilPresRedSector.StartAngle = OilPresFactor * OilPresGreenMin + 200;
        oilPresRedSector.SweepAngle = OilPresFactor * (CHTRedMax - OilPresGreenMin);

        // Convert.ToBoolean accepts "true" or "false" in any case. Any other text throws a
        // FormatException out of this method.
        if (IniFiles.ReadInstrumentIni("ENGINEGAUGES", "EnablePanelLighting") != null)
        {
            engineDataOn = System.Convert.ToBoolean(IniFiles.ReadInstrumentIni("ENGINEGAUGES", "EnablePanelLighting"));
        }
        else
        {
            engineDataOn = true;
        }

        // Recalculate is called after the changes so the widget lays out and redraws the new arcs,
        // labels and scales.
        mainWidget.Instrument.Recalculate();
    }

    /// <summary>
    /// Runs once when the form is first shown, after the constructor has chosen the ini path.
    /// </summary>
    private void InstrumentForm_Load(object sender, EventArgs e)
    {
        oilTempSlider = mainWidget.Instrument.GetObject("OilTempSlider") as Slider;
        oilPresSlider = mainWidget.Instrument.GetObject("OilPressureSlider") as Slider;
        cHTWebTempSlider = mainWidget.Instrument.GetObject("CHTWebTempSlider") as Slider;
        fuel1Slider = mainWidget.Instrument.GetObject("Fuel1Slider") as Slider;
        fuel2Slider = mainWidget.Instrument.GetObject("Fuel2Slider") as Slider;
        amps5VoltSlider = mainWidget.Instrument.GetObject("Amps5VoltSlider") as Slider;

        bezelParent = mainWidget.Instrument.GetObject("INSTRUMENT_PARENT") as PerpetuumSoft.Instrumentation.Model.Group;
        nvinstrumentgroup = mainWidget.Instrument.GetObject("VIRTUALINSTRUMENT_NVG") as PerpetuumSoft.Instrumentation.Model.Group;
        tadsinstrumentgroup = mainWidget.Instrument.GetObject("VIRTUALINSTRUMENT_TADS") as PerpetuumSoft.Instrumentation.Model.Group;

        // Both overlays start hidden. valueReadTimer_Tick shows one of them only when night
        // lighting applies.
        nvinstrumentgroup.Visible = false;
        tadsinstrumentgroup.Visible = false;

        // The groups must be fetched before InstrumentBezel and the tick handlers use them. The
        // maps are opened before the timers start.
        InstrumentBezel();
        loadGaugeConfiguration();
        loadIni();
        memoryMapSetup();
       
     
        // Removing the strip blocks the menu's zoom reset, lock and bezel toggles for a locked
        // instrument.
        if(InstrumentSettings.lockInstrument)
        {
            mainWidget.ContextMenuStrip = null;
        }
       
        // The timers start last, so the first tick finds the sliders fetched and the memory maps
        // open.
        needleStepTimer.Enabled = true;
        valueReadTimer.Interval = InstrumentSettings.valueReadInterval;
        valueReadTimer.Enabled = true;

    }

    /// <summary>
    /// Sets bezel visibility and the toggle item's text. The text always names the action a click
    /// would take.
    /// </summary>
    private void InstrumentBezel()
    {
        if (IniFiles.ReadInstrumentIni("BEZEL", "EnableBezel") != null)
        {
            // A saved BEZEL value overrides InstrumentSettings.showBezel. Checked = true then
            // marks that the state came from the ini.
            bezelParent.Visible = System.Convert.ToBoolean(IniFiles.ReadInstrumentIni("BEZEL", "EnableBezel"));

            if(bezelParent.Visible == false)
            {
                toggleBezelToolItem.Text = "Show Instrument Cluster";
            }
            else 
            {
                toggleBezelToolItem.Text = "Hide Instrument Cluster";
            }
            // toggleBezelToolItem_Click reads this Checked flag together with the text to decide
            // what to write.
            toggleBezelToolItem.Checked = true;
        }
        else
        {
            bezelParent.Visible = InstrumentSettings.showBezel;

            if (bezelParent.Visible == true)
            {
                toggleBezelToolItem.Text = "Hide Instrument Cluster";
            }
            else
            {
                toggleBezelToolItem.Text = "Show Instrument Cluster";
            }
            toggleBezelToolItem.Checked = false;
        }
        // Recalculate makes the widget redraw with the new group visibility.
        mainWidget.Instrument.Recalculate();
    }

    /// <summary>
    /// Each map is opened or created and then initialized, before valueReadTimer_Tick first reads
    /// it. PowerUtils is initialized after the maps.
    /// </summary>
    private void memoryMapSetup()
    {
        MemoryMap.EngineData.openOrCreate();
        MemoryMap.EngineData.initialize();
        MemoryMap.AcfSystemsData.openOrCreate();
        MemoryMap.AcfSystemsData.initialize();
        MemoryMap.EnviroData.openOrCreate();
        MemoryMap.EnviroData.initialize();
        MemoryMap.FuelData.openOrCreate();
        MemoryMap.FuelData.initialize();
        MemoryMap.MiscData.openOrCreate();
        MemoryMap.MiscData.initialize();

        PowerUtils.initialize();
    }



    #region Repositioning
    //Used for dragging the form around (DragMove())
    //Click-and-hold drag to move

    private void FormDrag_MouseDown(object sender, MouseEventArgs e)
    {
        // Only the left button drags. Other buttons fall through, so a right click can still open
        // the context menu.
        if (e.Button == MouseButtons.Left)
        {
            if (instrumentLocked)
            {
                Cursor.Current = Cursors.No;
            }
            else
            {
                Cursor.Current = Cursors.Hand;
                ReleaseCapture();
                // 0xA1 is the Win32 WM_NCLBUTTONDOWN message and 2 is the caption hit-test value.
                // Windows then moves the borderless form as if its title bar were dragged.
                SendMessage(this.Handle, 0xA1, 0x2, 0);
            }
        }
    }

    /// <summary>
    /// A drag does not save by itself. The new position is written when the window loses
    /// activation, for example when another window is clicked.
    /// </summary>
    private void InstrumentForm_Deactivate(object sender, EventArgs e)
    {
        saveIni();
    }
    #endregion Repositioning

    #region Utilities
    private void InstrumentForm_MouseUp(object sender, MouseEventArgs e)
    {
        // Restores the default cursor after FormDrag_MouseDown changed it for the drag.
        Cursor = Cursors.Default;
    }

    #endregion Utilities

    #region Context Menu
    /// <summary>
    /// With CheckOnClick set, the item toggles itself. This handler copies the new state to the ini
    /// and to instrumentLocked.
    /// </summary>
    private void lockInstrumentToolItem_Click(object sender, EventArgs e)
    {
        IniFiles.WriteInstrumentIni("GRAPHICS", "InstrumentLocked", lockInstrumentToolItem.Checked.ToString());
        instrumentLocked = lockInstrumentToolItem.Checked;
    }



    /// <summary>
    /// Chooses what to write to the BEZEL section from the item's Checked state and text. Any other
    /// combination calls WriteInstrumentIni with a null key and a null value. InstrumentBezel then
    /// reads BEZEL again to apply the result.
    /// </summary>
    private void toggleBezelToolItem_Click(object sender, EventArgs e)
    {
        if ((toggleBezelToolItem.Checked == true) && (toggleBezelToolItem.Text == "Hide Instrument Cluster"))
        {
            IniFiles.WriteInstrumentIni("BEZEL", "EnableBezel", false.ToString());
        }
        else if ((toggleBezelToolItem.Checked == true) && (toggleBezelToolItem.Text == "Show Instrument Cluster"))
        {
            IniFiles.WriteInstrumentIni("BEZEL", "EnableBezel", true.ToString());
        }
        else
        {
            IniFiles.WriteInstrumentIni("BEZEL", null, null);
        }

        InstrumentBezel();
    }

    /// <summary>
    /// Only resizes the window. The 1.0 zoom reaches the ini at the next saveIni call, such as on
    /// Deactivate or a zoom step.
    /// </summary>
    private void resetGraphicsToolItem_Click(object sender, EventArgs e)
    {
        zoomScale = 1.0;
        refreshWindow(zoomScale);
    }

    /// <summary>
    /// This item is hidden in multiplayer mode.
    /// </summary>
    private void closeMenuToolItem_Click(object sender, EventArgs e)
    {
        this.Close();
    }


    /// <summary>
    /// The dialog is modal, so the gauges are rebuilt from the ini only after it closes.
    /// </summary>
    private void changeUnitsToolStripItem_Click(object sender, EventArgs e)
    {
        MainForm newConfigurationCenter = new MainForm();
        newConfigurationCenter.ShowDialog();
        newConfigurationCenter.Dispose();
        loadGaugeConfiguration();
    }

    #endregion Context Menu

    #region Instrument Functionality
    /// <summary>
    /// Runs every InstrumentSettings.valueReadInterval ms. For each gauge it turns the latest
    /// reading into a ramp target, measured against where the slider stands now.
    /// </summary>
    private void valueReadTimer_Tick(object sender, EventArgs e)
    {
        // The catch is empty, so any exception ends this tick silently. Gauges after the point of
        // failure keep their previous ramps until the next tick.
        try
        {
            // All five maps are refreshed before any target is computed, so every gauge uses
            // readings from the same tick.
            MemoryMap.EnviroData.read();
            MemoryMap.EngineData.read();
            MemoryMap.AcfSystemsData.read();
            MemoryMap.FuelData.read();
            MemoryMap.MiscData.read();
            double targetSetting = 0.0;
            // Value here is the needle's current position, which may be part-way through a ramp.
            double originalSetting = oilTempSlider.Value;
          

            // When power is off, the target stays 0 and the needle sweeps down to zero.
            if (PowerUtils.IsSwitchedOn(false, engineDataOn)) 
            {
                if (oilTempDispUnits == "F")
                {
                    targetSetting = Utility.Conv.DEGCtoDEGF(MemoryMap.EngineData.data.OilTemp1);
                }
                else
                {
                    targetSetting = MemoryMap.EngineData.data.OilTemp1;
                }
            }

            // A changed reading restarts the ramp from where the needle is now, so a new value
            // arriving mid-glide replaces the old target. With 10 steps, moving from 20 to 80
            // gives 6 per tick, and the needle arrives after 10 ticks of needleStepTimer (500 ms
            // at 50 ms).
            if (targetSetting != originalSetting)
            {
                // If valueReadInterval is shorter than steps times 50 ms, the ramp restarts before
                // it finishes. For example, at 100 ms with 10 steps, each read covers 2 of 10
                // steps, or 20% of the remaining gap, so the needle eases toward the target.
                iterOilTemp = steps;
                deltaOilTemp = ((targetSetting - originalSetting) / iterOilTemp);
            }
            else
            {
                // A reading equal to the current position cancels any ramp still running.
                iterOilTemp = 0;
                deltaOilTemp = 0.0;
            }

            //////////////////////////////////////////////////////////////////////////////
            targetSetting = 0.0;
            originalSetting = oilPresSlider.Value;
           
            if (PowerUtils.IsSwitchedOn(false, engineDataOn)) 
            {
                targetSetting = MemoryMap.EngineData.data.OilPress1;
            }

            

            if (targetSetting != originalSetting)
            {
                iterOilPres = steps;
                deltaOilPres = ((targetSetting - originalSetting) / iterOilPres);
            }
            else
            {
                iterOilPres = 0;
                deltaOilPres = 0.0;
            }
          
            ///////////////////////////////////////////////////////////////////////////////////////
            targetSetting = 0.0;
            // The cylinder head reading uses the oil temperature unit setting, so both gauges
            // switch between C and F together.
            originalSetting = cHTWebTempSlider.Value;

            if (PowerUtils.IsSwitchedOn(false, engineDataOn))
            {
                if (oilTempDispUnits == "F")
                {
                    targetSetting = Utility.Conv.DEGCtoDEGF(MemoryMap.EngineData.data.CylHeadTemp1);
                }
                else
                {
                    targetSetting = MemoryMap.EngineData.data.CylHeadTemp1;
                }
            }
           

            if (targetSetting != originalSetting)
            {
                iterCHT = steps;
                deltaCHT = ((targetSetting - originalSetting) / iterCHT);
            }
            else
            {
                iterCHT = 0;
                deltaCHT = 0.0;
            }

            ////////////////////////////////////////////////////////////////////
            targetSetting = 0.0;
            // The reading from the memory map is used as is, with no unit conversion.
            originalSetting = amps5VoltSlider.Value;

            if (PowerUtils.IsSwitchedOn(false, engineDataOn))
            {
                targetSetting = MemoryMap.AcfSystemsData.data.Battery1Amps;
            }
            

            if (targetSetting != originalSetting)
            {
                iterAmpsMeter = steps;
                deltaAmpsMeter = ((targetSetting - originalSetting) / iterAmpsMeter);
            }
            else
            {
                iterAmpsMeter = 0;
                deltaAmpsMeter = 0.0;
            }

            /////////////////////////////////////////////////////////////////////////////
            targetSetting = 0.0;
            originalSetting = fuel1Slider.Value;

            if (PowerUtils.IsSwitchedOn(false, engineDataOn))
            {
                // The target is a percentage of the tank. For example, 19.75 gallons in the
                // default 39.5-gallon tank gives 50. For the simulator "RD2015", the quantity
                // first goes through Conv.KGtoGALAvGas.
                if (MemoryMap.MiscData.data.Simulator == "RD2015")
                    targetSetting = (Utility.Conv.KGtoGALAvGas(MemoryMap.FuelData.data.FuelQty1)) / fuelTank1Capacity * 100;
                else
                    targetSetting = MemoryMap.FuelData.data.FuelQty1 / fuelTank1Capacity * 100;
            }
            
            
            if (targetSetting != originalSetting)
            {
                iterFuel1 = steps;
                deltaFuel1 = ((targetSetting - originalSetting) / iterFuel1);
            }
            else
            {
                iterFuel1 = 0;
                deltaFuel1 = 0.0;
            }

            /////////////////////////////////////////////////////////////////////////////////////
            targetSetting = 0.0;
            originalSetting = fuel2Slider.Value;

            if (PowerUtils.IsSwitchedOn(false, engineDataOn))
            {
                // Same percentage as tank 1, but divided by fuelTank2Capacity.
                if (MemoryMap.MiscData.data.Simulator == "RD2015")
                    targetSetting = (Utility.Conv.KGtoGALAvGas(MemoryMap.FuelData.data.FuelQty2)) / fuelTank2Capacity * 100;
                else
                    targetSetting = MemoryMap.FuelData.data.FuelQty2 / fuelTank2Capacity * 100;
            }
            
            
            if (targetSetting != originalSetting)
            {
                iterFuel2 = steps;
                deltaFuel2 = ((targetSetting - originalSetting) / iterFuel2);
            }
            else
            {
                iterFuel2 = 0;
                deltaFuel2 = 0.0;
            }

            //////////////////////////////////////////////////////////////////////////////


            if (InstrumentSettings.instrumentLighting == "NVG")
            {
                // An overlay shows only when the environment reports darkness and night mode is
                // enabled. Any lighting value other than "NVG" or "TADS" leaves both overlays
                // hidden.
                nvinstrumentgroup.Visible = MemoryMap.EnviroData.data.IsDark > 0 && InstrumentSettings.enableNightMode;
            }
            else if (InstrumentSettings.instrumentLighting == "TADS")
            {
                tadsinstrumentgroup.Visible = MemoryMap.EnviroData.data.IsDark > 0 && InstrumentSettings.enableNightMode;
            }
        } catch { }
    }

    /// <summary>
    /// Runs every 50 ms on needleStepTimer. Each gauge with steps left moves one delta, so a ramp
    /// ends after steps ticks. Floating-point rounding may leave the needle a hair off the exact
    /// target.
    /// </summary>
    private void needleStepTimer_Tick(object sender, EventArgs e)
    {
        // The gauges are stepped independently, so a long ramp on one never holds up another.
        if (iterOilTemp > 0)
        {
            oilTempSlider.Value = oilTempSlider.Value + deltaOilTemp;
            iterOilTemp--;
        }
        if (iterOilPres > 0)
        {
            oilPresSlider.Value = oilPresSlider.Value + deltaOilPres;
            iterOilPres--;
        }
        if (iterCHT > 0)
        {
            cHTWebTempSlider.Value = cHTWebTempSlider.Value + deltaCHT;
            iterCHT--;
        }
        if (iterAmpsMeter > 0)
        {
            amps5VoltSlider.Value = amps5VoltSlider.Value + deltaAmpsMeter;
            iterAmpsMeter--;
        }
        if (iterFuel1 > 0)
        {
            fuel1Slider.Value = fuel1Slider.Value + deltaFuel1;
            iterFuel1--;
        }
        if (iterFuel2 > 0)
        {
            fuel2Slider.Value = fuel2Slider.Value + deltaFuel2;
            iterFuel2--;
        }
    }
    #endregion Instrument Functionality

    /// <summary>
    /// Disables the zoom reset whenever the instrument is locked. It also runs when loadIni changes
    /// Checked.
    /// </summary>
    void lockInstrumentToolItem_CheckedChanged(Object sender, EventArgs e)
    {
        resetGraphicsToolItem.Enabled = !lockInstrumentToolItem.Checked; 
    }

    /// <summary>
    /// components owns the context menu and both designer timers, so disposing it releases them.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Designer setup: the widget and the form share the key and mouse handlers, StartPosition is
    /// Manual so loadIni's Location takes effect, and the form stays top-most without a taskbar
    /// entry.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InstrumentForm));
        this.mainWidget = new PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget();
        this.instrumentContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
        this.changeUnitsToolStripItem = new System.Windows.Forms.ToolStripMenuItem();
        this.lockInstrumentToolItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toggleBezelToolItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
        this.resetGraphicsToolItem = new System.Windows.Forms.ToolStripMenuItem();
        this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
        this.closeMenuToolItem = new System.Windows.Forms.ToolStripMenuItem();
        this.valueReadTimer = new System.Windows.Forms.Timer(this.components);
        this.needleStepTimer = new System.Windows.Forms.Timer(this.components);
        this.instrumentContextMenu.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainWidget
        // 
        this.mainWidget.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
        this.mainWidget.ContextMenuStrip = this.instrumentContextMenu;
        this.mainWidget.Cursor = System.Windows.Forms.Cursors.Default;
        this.mainWidget.HideFocusRectangle = true;
        this.mainWidget.InstrumentationStream = resources.GetString(StringDecryptor.cu(-686219758));
        this.mainWidget.Location = new System.Drawing.Point(0, 0);
        this.mainWidget.Maximum = 0D;
        this.mainWidget.Minimum = 0D;
        this.mainWidget.Name = StringDecryptor.cu(-686219715);
        this.mainWidget.Size = new System.Drawing.Size(380, 540);
        this.mainWidget.SliderName = StringDecryptor.cu(-686219830);
        this.mainWidget.TabIndex = 1;
        this.mainWidget.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InstrumentForm_KeyDown);
        this.mainWidget.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormDrag_MouseDown);
        this.mainWidget.MouseUp += new System.Windows.Forms.MouseEventHandler(this.InstrumentForm_MouseUp);
        // 
        // instrumentContextMenu
        // 
        this.instrumentContextMenu.Font = new System.Drawing.Font(StringDecryptor.cu(-686219801), 9F);
        this.instrumentContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.changeUnitsToolStripItem,
        this.lockInstrumentToolItem,
        this.toggleBezelToolItem,
        this.toolStripSeparator1,
        this.resetGraphicsToolItem,
        this.toolStripSeparator2,
        this.closeMenuToolItem});
        this.instrumentContextMenu.Name = StringDecryptor.cu(-686219786);
        this.instrumentContextMenu.Size = new System.Drawing.Size(186, 126);
        // 
        // changeUnitsToolStripItem
        // 
        this.changeUnitsToolStripItem.Image = ((System.Drawing.Image)(resources.GetObject(StringDecryptor.cu(-686219890))));
        this.changeUnitsToolStripItem.Name = StringDecryptor.cu(-686219869);
        this.changeUnitsToolStripItem.Size = new System.Drawing.Size(185, 22);
        this.changeUnitsToolStripItem.Text = StringDecryptor.cu(-686219846);
        this.changeUnitsToolStripItem.ToolTipText = StringDecryptor.cu(-686219952);
        this.changeUnitsToolStripItem.Click += new System.EventHandler(this.changeUnitsToolStripItem_Click);
        // 
        // lockInstrumentToolItem
        // 
        this.lockInstrumentToolItem.CheckOnClick = true;
        this.lockInstrumentToolItem.Image = ((System.Drawing.Image)(resources.GetObject(StringDecryptor.cu(-686219919))));
        this.lockInstrumentToolItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.lockInstrumentToolItem.Name = StringDecryptor.cu(-686220002);
        this.lockInstrumentToolItem.Size = new System.Drawing.Size(185, 22);
        this.lockInstrumentToolItem.Text = StringDecryptor.cu(-686219979);
        this.lockInstrumentToolItem.ToolTipText = StringDecryptor.cu(-686220087);
        this.lockInstrumentToolItem.CheckedChanged += new System.EventHandler(this.lockInstrumentToolItem_CheckedChanged);
        this.lockInstrumentToolItem.Click += new System.EventHandler(this.lockInstrumentToolItem_Click);
        // 
        // toggleBezelToolItem
        // 
        this.toggleBezelToolItem.CheckOnClick = true;
        this.toggleBezelToolItem.Image = ((System.Drawing.Image)(resources.GetObject(StringDecryptor.cu(-686220033))));
        this.toggleBezelToolItem.Name = StringDecryptor.cu(-686220122);
        this.toggleBezelToolItem.Size = new System.Drawing.Size(185, 22);
        this.toggleBezelToolItem.Text = "Show Instrument Cluster";
        this.toggleBezelToolItem.Click += new System.EventHandler(this.toggleBezelToolItem_Click);
        // 
        // toolStripSeparator1
        // 
        this.toolStripSeparator1.Name = StringDecryptor.cu(-686220217);
        this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
        // 
        // resetGraphicsToolItem
        // 
        this.resetGraphicsToolItem.Image = ((System.Drawing.Image)(resources.GetObject(StringDecryptor.cu(-686220195))));
        this.resetGraphicsToolItem.Name = StringDecryptor.cu(-686220173);
        this.resetGraphicsToolItem.Size = new System.Drawing.Size(185, 22);
        this.resetGraphicsToolItem.Text = StringDecryptor.cu(-686220273);
        this.resetGraphicsToolItem.Click += new System.EventHandler(this.resetGraphicsToolItem_Click);
        // 
        // toolStripSeparator2
        // 
        this.toolStripSeparator2.Name = StringDecryptor.cu(-686220260);
        this.toolStripSeparator2.Size = new System.Drawing.Size(182, 6);
        // 
        // closeMenuToolItem
        // 
        this.closeMenuToolItem.Image = ((System.Drawing.Image)(resources.GetObject(StringDecryptor.cu(-686220239))));
        this.closeMenuToolItem.Name = StringDecryptor.cu(-686220342);
        this.closeMenuToolItem.Size = new System.Drawing.Size(185, 22);
        this.closeMenuToolItem.Text = StringDecryptor.cu(-686220323);
        this.closeMenuToolItem.ToolTipText = StringDecryptor.cu(-686220320);
        this.closeMenuToolItem.Click += new System.EventHandler(this.closeMenuToolItem_Click);
        // 
        // valueReadTimer
        // 
        this.valueReadTimer.Tick += new System.EventHandler(this.valueReadTimer_Tick);
        // 
        // needleStepTimer
        // 
        this.needleStepTimer.Interval = 50;
        this.needleStepTimer.Tick += new System.EventHandler(this.needleStepTimer_Tick);
        // 
        // InstrumentForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.DarkSlateGray;
        this.ClientSize = new System.Drawing.Size(380, 540);
        this.ControlBox = false;
        this.Controls.Add(this.mainWidget);
        this.DoubleBuffered = true;
        this.Font = new System.Drawing.Font(StringDecryptor.cu(-686220294), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.ForeColor = System.Drawing.SystemColors.ControlText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringDecryptor.cu(-686220399);
        this.ShowIcon = false;
        this.ShowInTaskbar = false;
        this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
        this.TopMost = true;
        this.TransparencyKey = System.Drawing.Color.DarkSlateGray;
        this.Deactivate += new System.EventHandler(this.InstrumentForm_Deactivate);
        this.Load += new System.EventHandler(this.InstrumentForm_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InstrumentForm_KeyDown);
        this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormDrag_MouseDown);
        this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.InstrumentForm_MouseUp);
        this.instrumentContextMenu.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private System.ComponentModel.IContainer components;
    private PerpetuumSoft.Instrumentation.Windows.Forms.IndicatorWidget mainWidget;
    private System.Windows.Forms.ContextMenuStrip instrumentContextMenu;
    private System.Windows.Forms.ToolStripMenuItem changeUnitsToolStripItem;
    private System.Windows.Forms.ToolStripMenuItem lockInstrumentToolItem;
    private System.Windows.Forms.ToolStripMenuItem toggleBezelToolItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripMenuItem resetGraphicsToolItem;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripMenuItem closeMenuToolItem;
    /// <summary>
    /// No interval is set here; InstrumentForm_Load sets it from
    /// InstrumentSettings.valueReadInterval before enabling the timer.
    /// </summary>
    private System.Windows.Forms.Timer valueReadTimer;
    /// <summary>
    /// The 50 ms interval sets the glide speed: a ramp lasts steps times 50 ms.
    /// </summary>
    private System.Windows.Forms.Timer needleStepTimer;
}
