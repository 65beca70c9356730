/*
 * Tests invoice printing for order 1, chosen in the main window, against data seeded by the
 * constructor: buyer 101 whose payer is contractor 200, two items with different VAT letters, and
 * a discount on one item. Each test works in the fresh database and folder from FolderRoboczy.
 * Menu handlers are called by reflection through Menu. One test reads a serial printer script's
 * output file, and one checks the handler with no printer running. One waits for a new PDF under
 * $HOME/PDF and reads it with pdftotext. The last reads the invoice object directly under Polish
 * culture.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using sklep;
using sklep.Fakturowanie;
using Xunit;

namespace Testy
{
    /// <summary>
    /// Faktura zamówienia (dwie stawki VAT, rabat, osobny płatnik) wybranego w oknie głównym: na drukarce
    /// szeregowej (stubs/drukarka, wydruk w pliku) i na domyślnej drukarce CUPS-PDF (tekst PDF z $HOME/PDF).
    /// </summary>
    public class FakturaTesty : FolderRoboczy
    {
        Form1 okno;

        public FakturaTesty()
        {
            // Order 1 has 10 × 2.50 with no discount and 3 × 10.00 with a 15% discount. The order
            // row's 5.61 and 1.75 reappear as the VAT amounts in the printed summary.
            Wykonaj("insert into kontrahenci (kod,kodplatnika,nazwa,nazwa1,nazwa2,miasto,ulica,kodpocztowy,nip,stzad) values " +
                "(101,200,'Sklep Pod Lipa','Jan Nowak','','Krakow','Dluga 5','30-001','677-11',150.5),(200,0,'Centrala Handlowa','','','Katowice','Gorna 1','40-002','634-22',0);" +
                "insert into towary (id,ind_typ,nazw_mat,pasek,jm,vat,sww) values (1,'T1','Mleko 1l','5901','szt','B','10.51'),(2,'T2','Kawa 250g','5902','szt','A','10.83');" +
                "insert into zam values (1,'FV/15','2024-03-05','2024-03-19','P','',101,'FV',25.5,25,0,0,0,5.61,1.75,0,0,0,0,0,20);" +
                "insert into zam1 (idz,idt,ilosc,cena,upust) values (1,1,10,2.5,0),(1,2,3,10,15)");
            okno = new Form1();
            okno.Show();
        }

        public override void Dispose()
        {
            // The window is disposed before base.Dispose, so the working folder is deleted only
            // after the window is closed.
            okno.Dispose();
            base.Dispose();
        }

        void Menu(string nazwa)
        {
            // Calls a private instance click handler by name, with the window as sender and empty
            // event args, as a menu click would. A wrong name makes GetMethod return null and
            // Invoke throw.
            typeof(Form1).GetMethod(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new object[] { okno, EventArgs.Empty });
        }

        static string Uruchom(string program, string argumenty)
        {
            Process p = Process.Start(new ProcessStartInfo(program, argumenty) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 });
            // All of standard output is read before WaitForExit, so a child that writes a lot
            // cannot stall on a full pipe.
            string wynik = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return wynik;
        }

        [Fact]
        public void FakturaNaDrukarceSzeregowej()
        {
            // Starts the printer script found four directories above the test binaries, with the
            // arguments ". com6 wydruk.txt". The script leaves its process id in com6.pid for the
            // finally block.
            Uruchom("sh", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/drukarka/drukarka.sh") + " . com6 wydruk.txt");
            string wydruk = "";
            try
            {
                Menu("menuItemFakturaDrukarka_Click");
                // Polls up to 50 times, 100 ms apart (about 5 s), until the output contains
                // "odsetek", which marks a complete printout. The file is read in code page 852.
                for (int i = 0; i < 50 && !wydruk.Contains("odsetek"); i++, Thread.Sleep(100))
                    wydruk = File.ReadAllText("wydruk.txt", Encoding.GetEncoding(852));
            }
            finally
            {
                // The kill sits in finally, so the script stops even if the handler or the reading
                // throws.
                Uruchom("kill", File.ReadAllText("com6.pid"));
            }
            Assert.Contains("Faktura VAT-FV nr:FV/15", wydruk);
            Assert.Contains("Kod: 000101", wydruk);
            Assert.Matches("Sklep Pod Lipa +Centrala Handlowa", wydruk);
            // Kawa: 10.00 less 15% gives 8.50, and × 3 gives 25.50 net. At 22% that is 31.11
            // gross. Mleko: 10 × 2.50 = 25.00, and at 7% that is 26.75.
            Assert.Contains("|Kawa 250g                               |      3.00|      8.50|      25.50|10.83         |szt| 15.00|22%|      31.11|", wydruk);
            Assert.Contains("|Mleko 1l                                |     10.00|      2.50|      25.00|10.51         |szt|  0.00|07%|      26.75|", wydruk);
            Assert.Contains("|  22%|       25.50|      5.61|       31.11|", wydruk);
            Assert.Contains("|  07%|       25.00|      1.75|       26.75|", wydruk);
            // The totals are the two rates added: 25.50 + 25.00 = 50.50, 5.61 + 1.75 = 7.36, and
            // 31.11 + 26.75 = 57.86.
            Assert.Contains("|Razem|       50.50|      7.36|       57.86|", wydruk);
            Assert.Contains("Razem:       57.86", wydruk);
        }

        [Fact]
        public void BezPortuDrukowanieWracaBezWydruku()
        {
            // No printer script is running here, yet the handler still fills Form1's static buyer
            // and payer fields and must leave the window open.
            Menu("menuItemFakturaDrukarka_Click");
            Assert.Equal("Sklep Pod Lipa", Form1.kKto);
            Assert.Equal(200, Form1.kKodpl);
            Assert.Equal("Centrala Handlowa", Form1.pKto);
            Assert.False(okno.IsDisposed);
        }

        [Fact]
        public void FakturaNaDrukarceStronicowej()
        {
            DirectoryInfo pdfy = new DirectoryInfo(Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"));
            DateTime start = DateTime.Now;
            Menu("menuItemFakturaDrukuj_Click");
            FileInfo pdf = null;
            // Waits up to 100 × 200 ms (about 20 s) for the newest PDF written since one second
            // before the click. If none appears, pdf stays null and the next step throws.
            for (int i = 0; i < 100 && pdf == null; i++, Thread.Sleep(200))
                pdf = pdfy.GetFiles("*.pdf").Where(f => f.LastWriteTime >= start.AddSeconds(-1)).OrderBy(f => f.LastWriteTime).LastOrDefault();
            // Gives the PDF writer half a second to finish the file before it is read.
            Thread.Sleep(500);
            // The -layout option keeps the table columns, so the "|"-separated regexes below can
            // match whole rows.
            string tekst = Uruchom("pdftotext", "-layout \"" + pdf.FullName + "\" -");
            Assert.Contains("FAKTURA VAT Nr: FV/15/2024", tekst);
            Assert.Contains("Płatnik nr 200", tekst);
            Assert.Contains("Centrala Handlowa", tekst);
            Assert.Matches("T2 +\\|Kawa 250g +\\|5902 +\\|10.83 +\\|szt +\\|3.00", tekst);
            Assert.Matches("50.50 +\\| ä \\|7.36", tekst);
            Assert.Contains("Do zapłaty: 57.86", tekst);
            Assert.Contains("Forma płatności: przelew", tekst);
        }

        [Fact]
        public void PozycjePoRabacieIPlatnikBezOsobnegoToNabywca()
        {
            // Kultura z przecinkiem dziesiętnym, jak na polskim Windows.
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            // The previous culture is restored in finally, so later code on this thread keeps its
            // own formatting.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            FakturaDO f;
            try { f = new bazy().pobierzFakture(1); }
            finally { Thread.CurrentThread.CurrentCulture = kultura; }
            // CenaJedn is the gross unit price after discount, rounded to cents: 2.50 × 1.07 =
            // 2.675 → 2.68, and 8.50 × 1.22 = 10.37.
            Assert.Equal(new[] { 2.68M, 10.37M }, f.PozycjeFaktury.Select(p => p.CenaJedn));
            Assert.Equal(new[] { 26.75M, 31.11M }, f.PozycjeFaktury.Select(p => p.WartoscBrutto));
            // With kodplatnika 0 there is no separate payer, so the buyer's own code 101 becomes
            // the payer number.
            Wykonaj("update kontrahenci set kodplatnika=0 where kod=101");
            Assert.Equal("101", new bazy().pobierzFakture(1).Platnik.Numer);
        }
    }
}
