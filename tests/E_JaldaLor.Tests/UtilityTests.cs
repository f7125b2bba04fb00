/*
 * The tests exercise the Engine.ini helpers, command-line parsing, unit conversions and the fuel
 * memory map. Each starts from an empty data folder supplied by TestSupport.
 */
using System.IO;
using MemoryMap;
using Utility;
using Xunit;

public class UtilityTests : TestSupport
{
    [Fact]
    public void ReadingAnAbsentFileSectionOrKeyGivesNull()
    {
        // No Engine.ini exists yet, and reading from the absent file gives null rather than
        // throwing.
        Assert.Null(IniFiles.ReadInstrumentIni("GRAPHICS", "Xpos"));
        IniFiles.WriteInstrumentIni("GRAPHICS", "Ypos", "4");

        Assert.Null(IniFiles.ReadInstrumentIni("GRAPHICS", "Xpos"));
        Assert.Null(IniFiles.ReadInstrumentIni("BEZEL", "Ypos"));
    }

    [Fact]
    public void WritesAddAndReplaceKeysInTheirOwnSection()
    {
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", "1");
        IniFiles.WriteInstrumentIni("LOADINGDATA", "Xpos", "2");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Ypos", "3");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", "4");

        // The section and key lookups ignore case, so "graphics" and "XPOS" still match.
        Assert.Equal("4", IniFiles.ReadInstrumentIni("graphics", "XPOS"));
        Assert.Equal("3", IniFiles.ReadInstrumentIni("GRAPHICS", "Ypos"));
        Assert.Equal("2", IniFiles.ReadInstrumentIni("LOADINGDATA", "Xpos"));
        // Sections appear in the order first written, keys in write order, and a replaced key
        // keeps its place.
        Assert.Equal(new[] { "[GRAPHICS]", "Xpos=4", "Ypos=3", "[LOADINGDATA]", "Xpos=2" }, File.ReadAllLines(dataFolder + "/Engine.ini"));
    }

    [Fact]
    public void ANullKeyRemovesTheWholeSectionOnly()
    {
        IniFiles.WriteInstrumentIni("BEZEL", "EnableBezel", "True");
        IniFiles.WriteInstrumentIni("GRAPHICS", "Xpos", "1");

        IniFiles.WriteInstrumentIni("BEZEL", null, null);

        Assert.Null(IniFiles.ReadInstrumentIni("BEZEL", "EnableBezel"));
        Assert.Equal("1", IniFiles.ReadInstrumentIni("GRAPHICS", "Xpos"));
    }

    [Fact]
    public void CommandLinePositionsSetTheInstrumentSettings()
    {
        // There are twelve entries. Index 1 sets the panel, 2 the number, 3 the lock, 4 the bezel,
        // 5 the interval, 7 the lighting and 8 night mode.
        StartUp.parseCommandLine(new[] { "E_JaldaLor.exe", "Panel2", "4", "True", "False", "250", "10", "NVG", "True", "", "", "" });

        Assert.Equal("Panel2", InstrumentSettings.panelName);
        Assert.Equal(4, InstrumentSettings.instrumentNumber);
        Assert.True(InstrumentSettings.lockInstrument);
        Assert.False(InstrumentSettings.showBezel);
        Assert.Equal(250, InstrumentSettings.valueReadInterval);
        Assert.Equal("NVG", InstrumentSettings.instrumentLighting);
        Assert.True(InstrumentSettings.enableNightMode);
    }

    [Fact]
    public void Conversions()
    {
        // 100 °C gives 212 °F to 9 places. 27.2155422 kg gives 10 gallons to 6 places.
        Assert.Equal(212, Conv.DEGCtoDEGF(100), 9);
        Assert.Equal(10, Conv.KGtoGALAvGas(27.2155422), 6);
    }

    [Fact]
    public void OpeningAMapAgainKeepsWhatTheSimulatorWrote()
    {
        FuelData.openOrCreate();
        FuelData.initialize();
        FuelData.data = new FuelValues { FuelQty1 = 12.5, FuelQty2 = 3 };
        FuelData.write();
        // Clearing the in-memory data means the value asserted below can only come from read.
        FuelData.data = new FuelValues();

        FuelData.openOrCreate();
        FuelData.initialize();
        FuelData.read();

        Assert.Equal(12.5, FuelData.data.FuelQty1);
    }
}
