using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Where the instrument's settings file lives. iniPathInstrument starts as the single-player
    /// file, Engine.ini in dataFilePath; InstrumentForm's constructor sets it again, to the
    /// multiplayer path when the command line asks for one.
    /// </summary>
    public static class ApplicationSettings
    {
        /// <summary>
        /// The folder that holds the settings file: the program's own folder unless changed.
        /// </summary>
        public static string dataFilePath = Application.StartupPath;

        public static string iniPathInstrument = dataFilePath + @"\Engine.ini";
    }
}
