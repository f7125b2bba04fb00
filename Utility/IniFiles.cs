using System;
using System.Collections.Generic;
using System.IO;

namespace Utility
{
    /// <summary>
    /// Reads and writes the instrument's settings file, ApplicationSettings.iniPathInstrument, as
    /// plain INI text: "[SECTION]" lines, each followed by its "key=value" lines. Sections and keys
    /// match without regard to case, as Windows' profile functions do.
    /// </summary>
    public static class IniFiles
    {
        /// <summary>
        /// The section and keys of the Turbine Surface Heat Settings dialog, each named after the
        /// control it feeds.
        /// </summary>
        public const string cstrINI_SECTION_INSTRUMENT = "TurbineSurfaceHeat";
        public const string cstrINI_KEY_SHOWSETTINGS = "ShowSettings";
        public const string cstrINI_KEY_WINDSPEED = "PlotWindSpeed";
        public const string cstrINI_KEY_UNIT = "ElectronicsBoard";
        public const string cstrINI_KEY_WINDSPEEDVIEW = "WindSpeed";
        public const string cstrINI_KEY_WATERTEMPSENS = "WaterTempRaw";
        public const string cstrINI_KEY_WATERTEMP = "WaterTempIdeal";
        public const string cstrINI_KEY_AIRTEMPSENS = "AirTempRaw";
        public const string cstrINI_KEY_AIRTEMP = "AirTempIdeal";
        public const string cstrINI_KEY_H1SENS = "Airflow";
        public const string cstrINI_KEY_AMBVOLTAGE = "AmbientVoltage";

        /// <summary>
        /// The stored value, or null when the file, the section or the key is absent.
        /// </summary>
        public static string ReadInstrumentIni(string section, string key)
        {
            List<string> lines = readLines();
            int start = findSection(lines, section);
            int line = start < 0 ? -1 : findKey(lines, start, key);
            return line < 0 ? null : lines[line].Substring(lines[line].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Adds or replaces the key. A null key removes the whole section.
        /// </summary>
        public static void WriteInstrumentIni(string section, string key, string value)
        {
            List<string> lines = readLines();
            int start = findSection(lines, section);
            if (key == null)
            {
                if (start >= 0)
                {
                    lines.RemoveRange(start, sectionEnd(lines, start) - start);
                }
            }
            else
            {
                if (start < 0)
                {
                    lines.Add("[" + section + "]");
                    start = lines.Count - 1;
                }
                int line = findKey(lines, start, key);
                if (line < 0)
                {
                    lines.Insert(sectionEnd(lines, start), key + "=" + value);
                }
                else
                {
                    lines[line] = key + "=" + value;
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(ApplicationSettings.iniPathInstrument));
            File.WriteAllLines(ApplicationSettings.iniPathInstrument, lines);
        }

        private static List<string> readLines()
        {
            if (!File.Exists(ApplicationSettings.iniPathInstrument))
            {
                return new List<string>();
            }
            return new List<string>(File.ReadAllLines(ApplicationSettings.iniPathInstrument));
        }

        private static bool isSection(string line)
        {
            return line.TrimStart().StartsWith("[");
        }

        private static int findSection(List<string> lines, string section)
        {
            return lines.FindIndex(line => string.Equals(line.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The index of the line after the section's last line: the next section's header or the
        /// end of the file.
        /// </summary>
        private static int sectionEnd(List<string> lines, int start)
        {
            int end = lines.FindIndex(start + 1, isSection);
            return end < 0 ? lines.Count : end;
        }

        private static int findKey(List<string> lines, int start, string key)
        {
            int end = sectionEnd(lines, start);
            for (int i = start + 1; i < end; i++)
            {
                int equals = lines[i].IndexOf('=');
                if (equals > 0 && string.Equals(lines[i].Substring(0, equals).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
