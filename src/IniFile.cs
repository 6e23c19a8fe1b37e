using System;
using System.IO;

namespace ReadCsv_Report1
{
    /// <summary>
    /// Reads KEY=value lines from an ini file, path relative to the working directory. Read in
    /// managed code, so it runs under Mono as well as on Windows.
    /// </summary>
    class IniFile
    {
        private string iniPath;

        public IniFile(string IniPath)
        {
            iniPath = new FileInfo(IniPath).FullName;
        }

        /// <summary>
        /// Returns the value of Key in Section, or "" when it is not there. A null Section finds
        /// the key wherever it stands.
        /// </summary>
        public string Read(string Key, string Section)
        {
            string current = null;
            foreach (string line in File.ReadAllLines(iniPath))
            {
                string text = line.Trim();
                int equals = text.IndexOf('=');
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = text.Substring(1, text.Length - 2).Trim();
                }
                else if (equals > 0 && (Section == null || string.Equals(current, Section, StringComparison.OrdinalIgnoreCase))
                    && string.Equals(text.Substring(0, equals).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    return text.Substring(equals + 1).Trim();
                }
            }
            return "";
        }
    }
}
