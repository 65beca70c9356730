/*
 * Fetches missing photos from a TCP server into a local Zdjęcia folder, using lines of
 * Windows-1250 text. GetDir connects, identifies itself with "Jpg#" and the serial number, and
 * asks for the file list. It then calls WezPlik on the same reader and writer for each listed name
 * that stays inside the folder and is not yet on disk. WezPlik receives one file as
 * length-prefixed packets, each acknowledged with "ok".
 */
using System;
using System.Net.Sockets;
using System.IO;
using System.Text;

namespace sklep
{
    class getfile
    {

        public string GetDir()
        {
            string s1 = "";
            TcpClient cli = new TcpClient();
            StreamReader sr;
            StreamWriter sw;
            try
            {
                // Tries the first resolved address of the configured host, then the second. If
                // both fail, including when only one address exists, the error string is returned.
                cli.Connect(System.Net.Dns.GetHostEntry(Form1.seta.adresIp).AddressList[0], Convert.ToInt32(Form1.seta.port));
            }
            catch (Exception)
            {
                try
                {
                    cli.Connect(System.Net.Dns.GetHostEntry(Form1.seta.adresIp).AddressList[1], Convert.ToInt32(Form1.seta.port));
                }
                catch
                {
                    return "!error: brak połączenia";
                }
            }
            sr = new StreamReader(cli.GetStream(), System.Text.Encoding.GetEncoding(1250));
            sw = new StreamWriter(cli.GetStream(), System.Text.Encoding.GetEncoding(1250));
            // AutoFlush sends each command line at once, since every step then blocks waiting for
            // the server's reply.
            sw.AutoFlush = true;
            try
            {
                string s = "";
                sw.WriteLine("Jpg#" + Form1.serno);
                s = sr.ReadLine().Trim();
                // Any reply other than "Ok" skips the transfer and ends without "!!Koniec!!". It
                // returns the same empty string as a success does.
                if (s != "Ok") { goto Koniec; }
                sw.WriteLine("send");
                s = sr.ReadLine().Trim();
                // The whole list arrives on one line, with names separated by '|'.
                string[] pliki = s.Split('|');
                if (!Directory.Exists(@".\Zdjęcia"))
                    Directory.CreateDirectory(@".\Zdjęcia");
                for (int i = 0; i < pliki.Length; i++)
                {
                    if (!WFolderze(@".\Zdjęcia", pliki[i])) continue;
                    if (!File.Exists(@".\Zdjęcia\" + pliki[i]))
                    {
                        WezPlik(pliki[i], sr, sw);
                        System.Threading.Thread.Sleep(1000);
                    }
                }
                sw.WriteLine("!!Koniec!!");
            }
            catch
            {
                // Any failure during the exchange closes the connection and returns the error
                // string. This includes a packet length that Convert.ToInt32 rejects in WezPlik.
                cli.Close();
                return "!error: brak połączenia";
            }

        Koniec:

            cli.Close();
            sw.Close();
            sr.Close();

            return s1;

        }

        private static bool WFolderze(string folder, string fileName)
        {
            string baza = Path.GetFullPath(folder);
            if (!baza.EndsWith(Path.DirectorySeparatorChar.ToString()))
                baza += Path.DirectorySeparatorChar;
            string pelna = Path.GetFullPath(Path.Combine(baza, fileName));
            return pelna.StartsWith(baza, StringComparison.OrdinalIgnoreCase);
        }

        private string WezPlik(string fileName,
                    System.IO.StreamReader reader, StreamWriter writer)
        {
            // After the name is sent, the reply is read as a length line followed by that many
            // characters, repeated until "!!Koniec!!".
            writer.WriteLine(fileName);
            string s = "";
            // fileBuffer umożliwia zapisywanie w pakietach i natychmiastową ich deszyfrację
            char[] fileBuffer = new char[4096];
            int marker = 0;
            int fileBufferSize = 4096;
            int iLen = 0;
            // Data goes to a file with "tmp" appended, which replaces the target only after the
            // end marker. An interrupted transfer therefore leaves no partial file under the real
            // name, which GetDir would later skip as present.
            StreamWriter w = new StreamWriter(@".\Zdjęcia\" + fileName + "tmp", false, Encoding.GetEncoding(1250));

            // odbierz dane
            while (true)
            {
                s = reader.ReadLine();
                if (s == "!!Koniec!!")
                {
                    break;
                }
                // A packet longer than the buffer gets a buffer of its size, and ReadBlock waits for
                // all announced characters (fewer only at the end of the stream).
                iLen = Convert.ToInt32(s);
                if (iLen > fileBufferSize) fileBuffer = new char[fileBufferSize = iLen];
                iLen = reader.ReadBlock(fileBuffer, marker, iLen);
                w.Write(fileBuffer, marker, iLen);
                // Each packet is acknowledged with "ok" before the next length line is read.
                writer.WriteLine("ok");
            }
            w.Close();
            File.Copy(@".\Zdjęcia\" + fileName + "tmp", @".\Zdjęcia\" + fileName, true);
            File.Delete(@".\Zdjęcia\" + fileName + "tmp");
            return "ok";
        }
    }
}
