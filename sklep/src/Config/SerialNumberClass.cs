/*
 * Reads and writes the id key under section Main of e-hurt.ini in the current working directory on
 * every property access, and checks a serial by its trailing two-digit checksum.
 */
using System;
using System.IO;

namespace sklep.Config
{
    public static class SerialNumberClass
    {
        public static string SerialNumber
        {
            get
            {
                string plik = Directory.GetCurrentDirectory() + "\\e-hurt.ini";
                return INI_FILES.INI.GetIniFileString(plik, "Main", "id", "xx-xx-xx-xx-xx");
            }
            set
            {
                string plik = Directory.GetCurrentDirectory() + "\\e-hurt.ini";
                INI_FILES.INI.SetIniFileString(plik, "Main", "id", value);
            }
        }

        public static bool walidacjaSerialNo(string serno)
        {
            if (serno.Length < 3)
                return false;
            else
            {
                // The last two characters are the check. The rest are XORed by char code and
                // compared as a zero-padded number, e.g. "AB03": 65 ^ 66 = 3 gives "03", a match.
                // A result of 100 or more has three digits and never matches. A null serno throws
                // on Length.
                string no = serno.Substring(0, serno.Length - 2);
                string ch = serno.Substring(serno.Length - 2, 2);
                int ccv = 0;
                int i = 0;
                int count = Convert.ToInt32(no.Length);
                while (i < count)
                {
                    ccv ^= Convert.ToInt32(no[i]);
                    i++;
                }
                if (ccv.ToString("00") == ch) return true; else return false;
            }
        }
    }
}
