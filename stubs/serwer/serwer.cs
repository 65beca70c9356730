using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace serwer
{
    /// <summary>
    /// Stands in for the shop server that getfile.GetDir downloads product photos from.
    /// mono serwer.exe FOLDER SERIAL PORT: listens on 127.0.0.1:PORT, serves clients one after
    /// another until killed, and sends the files of FOLDER only to the client with serial SERIAL.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            Encoding kod = Encoding.GetEncoding(1250);
            TcpListener lis = new TcpListener(IPAddress.Loopback, Convert.ToInt32(args[2]));
            lis.Start();
            while (true)
            {
                using (TcpClient cli = lis.AcceptTcpClient())
                {
                    try
                    {
                        Obsluz(cli.GetStream(), args[0], args[1], kod);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }

        /// <summary>
        /// One session: "Jpg#serial" is answered "Ok" or "Brak" (which ends it), "send" with the
        /// file names joined by '|', a file name with the file in packets, "!!Koniec!!" ends it.
        /// </summary>
        static void Obsluz(NetworkStream ns, string folder, string serno, Encoding kod)
        {
            StreamReader sr = new StreamReader(ns, kod);
            // The buffer holds a whole packet, so each packet goes out in one write.
            StreamWriter sw = new StreamWriter(ns, kod, 8192);
            sw.AutoFlush = true;
            if (sr.ReadLine() != "Jpg#" + serno)
            {
                sw.WriteLine("Brak");
                return;
            }
            sw.WriteLine("Ok");
            string[] pliki = Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName);
            string s;
            while ((s = sr.ReadLine()) != null && s != "!!Koniec!!")
            {
                if (s == "send")
                {
                    sw.WriteLine(string.Join("|", pliki));
                    continue;
                }
                // Only listed names are sent; any other gets an empty file.
                byte[] dane = Array.IndexOf(pliki, s) >= 0 ? File.ReadAllBytes(Path.Combine(folder, s)) : new byte[0];
                // getfile reads a packet into a 4096-character buffer and answers "ok".
                for (int i = 0; i < dane.Length; i += 4096)
                {
                    int n = Math.Min(4096, dane.Length - i);
                    sw.Write(n + "\n" + kod.GetString(dane, i, n));
                    if (sr.ReadLine() != "ok") return;
                }
                sw.WriteLine("!!Koniec!!");
            }
        }
    }
}
