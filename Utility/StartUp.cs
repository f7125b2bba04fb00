using System;

namespace Utility
{
    public static class StartUp
    {
        /// <summary>
        /// Reads the multiplayer command line, where args[0] is the program path: 1 panel name,
        /// 2 instrument number, 3 lock, 4 bezel shown, 5 read interval in ms, 6 animation steps,
        /// 7 lighting ("NVG", "TADS" or other), 8 night mode. Positions 9 and later are not read.
        /// </summary>
        public static void parseCommandLine(string[] args)
        {
            InstrumentSettings.panelName = args[1];
            InstrumentSettings.instrumentNumber = int.Parse(args[2]);
            InstrumentSettings.lockInstrument = Convert.ToBoolean(args[3]);
            InstrumentSettings.showBezel = Convert.ToBoolean(args[4]);
            InstrumentSettings.valueReadInterval = int.Parse(args[5]);
            InstrumentSettings.defaultStepping = int.Parse(args[6]);
            InstrumentSettings.instrumentLighting = args[7];
            InstrumentSettings.enableNightMode = Convert.ToBoolean(args[8]);
        }
    }
}
