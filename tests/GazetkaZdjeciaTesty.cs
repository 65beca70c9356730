/*
 * Tests three features: flyer pages downloaded over FTP into the Gazetka control, missing photos
 * downloaded by getfile from the shop server, and the window for choosing a product type. Uruchom
 * reserves a free loopback port and starts a server process on it. The process is kept in serwer,
 * so Zatrzymaj can kill it, either in Dispose or partway through a test to make the server
 * unreachable. SerwerZdjec prepares one photo and points Form1.seta's address and port at the shop
 * server. One test replaces the server with a thread that plays the exchange line by line.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using sklep;
using Xunit;

namespace Testy
{
    /// <summary>
    /// Gazetka z FTP, zdjęcia z serwera sklepu i zamówienie na żądanie; zastępcze serwery test
    /// uruchamia sam na wolnych portach 127.0.0.1, w świeżym folderze roboczym.
    /// </summary>
    public class GazetkaZdjeciaTesty : FolderRoboczy
    {
        Process serwer;

        public override void Dispose()
        {
            Zatrzymaj();
            base.Dispose();
        }

        void Zatrzymaj()
        {
            // HasExited is checked, so a server already stopped partway through a test is not
            // killed a second time.
            if (serwer != null && !serwer.HasExited) { serwer.Kill(); serwer.WaitForExit(); }
        }

        /// <summary>
        /// Uruchamia zastępcę na wolnym porcie i czeka, aż zacznie słuchać.
        /// </summary>
        int Uruchom(string program, string argumenty)
        {
            // Port 0 lets the system choose a free port. The listener is stopped again so the
            // child process can bind to it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // The port is appended to the arguments, so each caller's arguments end with the
            // option or space that takes it.
            serwer = Process.Start(new ProcessStartInfo(program, argumenty + port) { UseShellExecute = false });
            // Tries to connect up to 100 times, 100 ms apart (about 10 s). The port is returned
            // even if no connection ever succeeded.
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            return port;
        }

        /// <summary>
        /// Serwer sklepu z jednym zdjęciem o wszystkich 256 wartościach bajtów, znający numer "SKLEP-1".
        /// </summary>
        byte[] SerwerZdjec()
        {
            // Each of the 256 byte values appears once, so any text conversion on the way would
            // change the file and fail the byte-for-byte comparison.
            byte[] dane = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            Directory.CreateDirectory("serwer");
            File.WriteAllBytes(Path.Combine("serwer", "żółw.jpg"), dane);
            string repo = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            // The server program is found relative to the repository root, four directories above
            // the test binaries. It is given "serwer", the known number "SKLEP-1" and the port.
            Form1.seta.port = Uruchom("mono", "\"" + repo + "/stubs/serwer/bin/Debug/net48/serwer.exe\" serwer SKLEP-1 ").ToString();
            Form1.seta.adresIp = "127.0.0.1";
            return dane;
        }

        [Fact]
        public void GazetkaPobieraStronyPokazujePierwszaAKlikNastepna()
        {
            Directory.CreateDirectory("ftp");
            Directory.CreateDirectory("Gazetka");
            for (int i = 1; i <= 2; i++)
            {
                // The FTP pages are 10 and 20 pixels wide. The old local pages are 100 wide, so
                // the control's image shows whether it was replaced.
                new Bitmap(10 * i, 5).Save(Path.Combine("ftp", "s" + i + ".jpg"), ImageFormat.Jpeg);
                new Bitmap(100, 5).Save(Path.Combine("Gazetka", "stara" + i + ".jpg"), ImageFormat.Jpeg);
            }
            int port = Uruchom("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -d ftp -u u -P p -p ");
            File.WriteAllText("e-hurt.ini", "[Gazetka]\nIpAddress=ftp://127.0.0.1:" + port + "\nUser=u\nPassword=p\n");

            Form1 okno = new Form1();
            Gazetka gazetka = okno.Controls.OfType<Gazetka>().Single();
            // Before the download, the control shows one of the old 100-wide pages.
            Assert.Equal(100, gazetka.Image.Width);
            okno.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text.StartsWith("Gazetka")).PerformClick();

            string[] pliki = Directory.GetFiles(@".\Gazetka\", "*.jpg");
            // Exactly s1 and s2 remain, so the old pages were removed.
            Assert.Equal(new[] { "s1.jpg", "s2.jpg" }, pliki.Select(Path.GetFileName).OrderBy(p => p));
            // GetFiles gives no fixed order, so the expected first width depends on which file is
            // listed first. The next page is the other one: 30 minus the first, since 10 + 20 =
            // 30.
            int pierwsza = Path.GetFileName(pliki[0]) == "s1.jpg" ? 10 : 20;
            Assert.Equal(pierwsza, gazetka.Image.Width);
            gazetka.nastepne(gazetka, EventArgs.Empty);
            Assert.Equal(30 - pierwsza, gazetka.Image.Width);

            // Nieudane pobieranie (serwer zatrzymany): komunikat, potem kontrolka nadal się rysuje.
            Zatrzymaj();
            okno.Show();
            Assert.NotNull(CustomGridTesty.Modalne(() => okno.Menu.MenuItems.Cast<MenuItem>().Single(m => m.Text.StartsWith("Gazetka")).PerformClick()));
            // Refresh forces a repaint, which must not throw after the failed download.
            gazetka.Refresh();
            okno.Dispose();
        }

        [Fact]
        public void ZdjeciaPobieraBrakujaceBajtWBajtAIstniejacychNie()
        {
            byte[] dane = SerwerZdjec();
            Form1.serno = "SKLEP-1";
            string plik = Path.Combine("Zdjęcia", "żółw.jpg");

            // An empty string means success. The missing photo is saved under "Zdjęcia".
            Assert.Equal("", new getfile().GetDir());
            Assert.Equal(dane, File.ReadAllBytes(plik));
            // The file is overwritten with "x", and a second call must leave it alone, so existing
            // photos are not downloaded again.
            File.WriteAllText(plik, "x");
            Assert.Equal("", new getfile().GetDir());
            Assert.Equal("x", File.ReadAllText(plik));
        }

        /// <summary>
        /// Pakiet dłuższy niż 4096 znaków, który przychodzi w dwóch częściach.
        /// </summary>
        [Fact]
        public void ZdjecieZPakietuDluzszegoNizBuforIPodzielonego()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Form1.seta.adresIp = "127.0.0.1";
            Form1.seta.port = ((IPEndPoint)l.LocalEndpoint).Port.ToString();
            string dane = new string('a', 3000) + new string('b', 3000);
            Thread serwerTestowy = new Thread(() =>
            {
                using (TcpClient c = l.AcceptTcpClient())
                {
                    // Both directions use code page 1250. After each request line the thread
                    // answers in turn: "Ok", the file name, then the length and data.
                    StreamReader r = new StreamReader(c.GetStream(), Encoding.GetEncoding(1250));
                    StreamWriter w = new StreamWriter(c.GetStream(), Encoding.GetEncoding(1250)) { AutoFlush = true };
                    r.ReadLine();
                    w.WriteLine("Ok");
                    r.ReadLine();
                    w.WriteLine("duze.jpg");
                    r.ReadLine();
                    // The 6000 characters arrive as 3000, then the rest after 300 ms. The client
                    // must join both parts and read past a 4096-character buffer.
                    w.Write(dane.Length + "\n" + dane.Substring(0, 3000));
                    Thread.Sleep(300);
                    w.Write(dane.Substring(3000));
                    r.ReadLine();
                    // "!!Koniec!!" ends the file list. The last ReadLine waits for the client's
                    // final line before the connection closes.
                    w.WriteLine("!!Koniec!!");
                    r.ReadLine();
                }
            });
            serwerTestowy.Start();
            Assert.Equal("", new getfile().GetDir());
            // Join makes sure the exchange is finished before the saved file is checked.
            serwerTestowy.Join();
            l.Stop();
            Assert.Equal(dane, File.ReadAllText(Path.Combine("Zdjęcia", "duze.jpg")));
        }

        [Fact]
        public void ZdjeciaObcyNumerNicNiePobieraBezSerweraBrakPolaczenia()
        {
            SerwerZdjec();
            // A serial number the server does not know downloads nothing and does not even create
            // the photo folder.
            Form1.serno = "INNY";
            Assert.Equal("", new getfile().GetDir());
            Assert.False(Directory.Exists("Zdjęcia"));
            Zatrzymaj();
            // With the server killed, GetDir reports the connection error as its return value
            // instead of throwing.
            Assert.Equal("!error: brak połączenia", new getfile().GetDir());
        }

        [Fact]
        public void ZamowienieNaZadaniePokazujeTowaryWarunkuIZwracaWybranyTyp()
        {
            Wykonaj("insert into towary (ind_typ,grupa) values ('T1','A'),('T2','A'),('T3','B')");
            // Saves one condition, "Grupa A", which selects the two products in group A.
            Wykonaj("insert into startmag (pomeg,tresc,nrtpor,jaka) values (6701001,'Grupa A','000','grupa=''A''')");
            // setCombo2 loads the saved condition into Form1.seta.warunekc.
            new sety().setCombo2();
            // An empty condition returns all three products.
            Assert.Equal(3, new bazy().pobierzTowary("").Rows.Count);

            ZamowienieNaZadanieWybierzTyp okno = new ZamowienieNaZadanieWybierzTyp(new bazy().pobierzTowary(Form1.seta.warunekc[0]));
            okno.Show();
            DataGridView siatka = okno.Controls.OfType<DataGridView>().Single();
            Button wybierz = okno.Controls.OfType<Button>().Single(b => b.Text == "Wybierz");
            Assert.Equal(2, siatka.Rows.Count);
            // With no row selected, Wybierz keeps the window open and WybranyTyp stays empty.
            siatka.ClearSelection();
            wybierz.PerformClick();
            Assert.True(okno.Visible);
            Assert.Equal("", okno.WybranyTyp);
            // Row 1 of the filtered grid is T2, which becomes WybranyTyp once it is selected.
            siatka.Rows[1].Selected = true;
            wybierz.PerformClick();
            Assert.Equal("T2", okno.WybranyTyp);
            okno.Dispose();
        }
    }
}
