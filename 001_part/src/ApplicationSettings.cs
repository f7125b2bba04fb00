using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Where the instrument's settings file lives. InstrumentForm's constructor builds
    /// iniPathInstrument from dataFilePath.
    /// </summary>
    public static class ApplicationSettings
    {
        /// <summary>
        /// The folder that holds the settings file: the program's own folder unless changed.
        /// </summary>
        public static string dataFilePath = Application.StartupPath;

        public static string iniPathInstrument;
    }
}
