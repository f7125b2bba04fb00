namespace Utility
{
    /// <summary>
    /// Start-up settings. The defaults are those of a single-player start; StartUp.parseCommandLine
    /// replaces them in multiplayer mode.
    /// </summary>
    public static class InstrumentSettings
    {
        public static string panelName = "";
        public static int instrumentNumber = 1;
        public static bool lockInstrument = false;

        /// <summary>
        /// Nothing sets this: without a license the gauge face hides 10 minutes after start.
        /// </summary>
        public static readonly bool instrumentLicensed = false;

        public static bool showBezel = true;

        /// <summary>
        /// Milliseconds between two reads of the simulator data.
        /// </summary>
        public static int valueReadInterval = 500;

        /// <summary>
        /// Animation ticks that a needle takes to reach a new reading.
        /// </summary>
        public static int defaultStepping = 10;

        /// <summary>
        /// "NVG", "TADS" or neither: which night group the read tick shows when it is dark.
        /// </summary>
        public static string instrumentLighting = "";
        public static bool enableNightMode = false;
    }
}
