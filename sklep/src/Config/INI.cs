using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace INI_FILES
{
    /// <summary>
    /// Reads and writes keys of an ordinary INI file: "[section]" lines followed by "key=value"
    /// lines. Section and key names match without regard to case. The file is read and written in
    /// Encoding.Default.
    /// </summary>
    public static class INI
    {
        /// <summary>
        /// Returns the trimmed value, or def when the file, the section or the key is missing.
        /// </summary>
        public static string GetIniFileString(string file, string section, string key, string def)
        {
            if (!File.Exists(file)) return def;
            List<string> linie = new List<string>(File.ReadAllLines(file, Encoding.Default));
            int koniec;
            int i = znajdz(linie, section, key, out koniec);
            if (i < 0) return def;
            return linie[i].Substring(linie[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Replaces the key's line, or adds the key at the end of its section, or adds the section
        /// at the end of the file. Every other line is kept.
        /// </summary>
        public static void SetIniFileString(string file, string section, string key, string value)
        {
            List<string> linie = new List<string>();
            if (File.Exists(file)) linie.AddRange(File.ReadAllLines(file, Encoding.Default));
            int koniec;
            int i = znajdz(linie, section, key, out koniec);
            string linia = key + "=" + value;
            if (i >= 0) linie[i] = linia;
            else if (koniec >= 0) linie.Insert(koniec, linia);
            else { linie.Add("[" + section + "]"); linie.Add(linia); }
            File.WriteAllLines(file, linie, Encoding.Default);
        }

        /// <summary>
        /// Gives the index of the key's line or -1; koniec is the index after the section's last
        /// non-empty line, or -1 when there is no such section.
        /// </summary>
        private static int znajdz(List<string> linie, string section, string key, out int koniec)
        {
            koniec = -1;
            bool wSekcji = false;
            for (int i = 0; i < linie.Count; i++)
            {
                string l = linie[i].Trim();
                if (l.StartsWith("[") && l.EndsWith("]"))
                {
                    if (wSekcji) break;
                    wSekcji = String.Equals(l.Substring(1, l.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                }
                else if (wSekcji && l.IndexOf('=') > 0 && String.Equals(l.Substring(0, l.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return i;
                if (wSekcji && l.Length > 0) koniec = i + 1;
            }
            return -1;
        }
    }
}
