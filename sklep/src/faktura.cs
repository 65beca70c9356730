/*
 * Prints one invoice from the local SQL Server Compact database to a serial printer as plain text.
 * drukuj reads the order header, its per-rate net and VAT sums and the document title, and closes
 * the connection. It then opens the COM port and writes the page line by line, reopening the
 * connection only to stream the order's item rows. Item amounts are worked out with decround and
 * nvat, and the amount in words comes from slownie. Most text passes through fc and a852ToMaz
 * before the port's code-page-852 encoder. Customer and payer data, layout values and printer
 * sequences come from static fields of Form1 and Form1.seta, which must be set before the call.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.SqlTypes;
using System.IO.Ports;
namespace sklep
{
 /// <summary>
 /// Has no fields, so each call works only from its argument, the database and Form1's static
 /// fields.
 /// </summary>
 class faktura
 {
     /// <summary>
     /// Does nothing at all unless Form1.drukarka is 1. drukId is the zam row id, and the same
     /// value selects the order's item rows in zam1 through idz.
     /// </summary>
     public void drukuj(int drukId)
     {
         if (Form1.drukarka == 1)
         {
             decimal nettoZ;
             decimal netto0;
             decimal netto;
             decimal vat;
             decimal brutto;
             decimal zaplata;
             decimal vata;
             decimal vatb;
             decimal vatc;
             decimal vatd;
             decimal vate;
             decimal nettoa;
             decimal nettob;
             decimal nettoc;
             decimal nettod;
             decimal nettoe;
             nettoZ = 0;
             netto0 = 0;
             netto = 0;
             vat = 0;
             brutto = 0;
             SqlCeConnection cn5 = new SqlCeConnection(Form1.seta.connStr);
             cn5.Open();
             SqlCeCommand cmd5 = new SqlCeCommand("SELECT * from zam where id=@id", cn5);
             cmd5.Parameters.AddWithValue("@id", drukId);
             SqlCeDataReader rd5 = cmd5.ExecuteReader();
             // The result of Read is not checked, so a missing zam row makes the reads below
             // throw. This part is before the try block, so that exception reaches the caller.
             rd5.Read();
             string data = rd5.GetDateTime(rd5.GetOrdinal("data")).ToShortDateString();
             string terminPlatnosci = rd5.GetDateTime(rd5.GetOrdinal("terminzaplaty")).ToShortDateString();
             string formaPlatnosci = "przelew";
             // Only the code "G" gives cash; any other value, including an empty one, leaves the
             // transfer wording.
             if (rd5.GetValue(rd5.GetOrdinal("formaplatnosci")).ToString() == "G") { formaPlatnosci = "gotówka"; }
             string numer = rd5["numer"].ToString();
             string sdow = rd5["sdow"].ToString();
             int kod = rd5.GetInt32(rd5.GetOrdinal("kod"));
             string typDow = rd5["typdow"].ToString();
             // Each amount column must be non-NULL here, because Value on a null SqlDecimal
             // throws.
             nettoa = rd5.GetSqlDecimal(rd5.GetOrdinal("nettoa")).Value;
             vata = rd5.GetSqlDecimal(rd5.GetOrdinal("vata")).Value;
             decimal bruttoa = nettoa + vata;
             nettob = rd5.GetSqlDecimal(rd5.GetOrdinal("nettob")).Value;
             vatb = rd5.GetSqlDecimal(rd5.GetOrdinal("vatb")).Value;
             decimal bruttob = nettob + vatb;
             nettoc = rd5.GetSqlDecimal(rd5.GetOrdinal("nettoc")).Value;
             vatc = rd5.GetSqlDecimal(rd5.GetOrdinal("vatc")).Value;
             decimal bruttoc = nettoc + vatc;
             nettod = rd5.GetSqlDecimal(rd5.GetOrdinal("nettod")).Value;
             vatd = rd5.GetSqlDecimal(rd5.GetOrdinal("vatd")).Value;
             decimal bruttod = nettod + vatd;
             nettoe = rd5.GetSqlDecimal(rd5.GetOrdinal("nettoe")).Value;
             vate = rd5.GetSqlDecimal(rd5.GetOrdinal("vate")).Value;
             decimal bruttoe = nettoe + vate;
             netto0 = rd5.GetSqlDecimal(rd5.GetOrdinal("netto0")).Value;
             nettoZ = rd5.GetSqlDecimal(rd5.GetOrdinal("nettoz")).Value;
             // Net sums all seven buckets, but VAT only the five rated ones, since netto0 and
             // nettoZ carry no tax. Example: nettoa 100.00, vata 22.00, netto0 50.00 gives netto
             // 150.00, vat 22.00, brutto 172.00.
             netto = nettoa + nettob + nettoc + nettod + nettoe + netto0 + nettoZ;
             vat = vata + vatb + vatc + vatd + vate;
             brutto = netto + vat;
             zaplata = rd5.GetSqlDecimal(rd5.GetOrdinal("zaplata")).Value;
             rd5.Close();
             // Looks up the document title for the order's typdow. The printed title is nazwa_dok,
             // a dash, then the trimmed nazw_dok.
             SqlCeCommand cmd7 = new SqlCeCommand("select * from doksetce where typ_dowodu=@typ", cn5);
             cmd7.Parameters.AddWithValue("@typ", typDow);
             rd5 = cmd7.ExecuteReader();
             rd5.Read();
             string rod = rd5["nazwa_dok"].ToString() + "-" + rd5["nazw_dok"].ToString().Trim();
             rd5.Close();
             // The connection is closed before the port is touched, so the early return below
             // leaves nothing open. It is opened again only for the item rows.
             cn5.Close();   
             SerialPort serialPort = new SerialPort();
             serialPort.BaudRate = 9600;
             // The port name is "com" followed by the configured number, e.g. 3 gives "com3".
             serialPort.PortName = "com" + Form1.seta.iportBT;
             serialPort.WriteTimeout = 3000;
             serialPort.Encoding = System.Text.Encoding.GetEncoding(852);
             // RTS handshake lets the printer hold off data while its buffer is full. The write
             // timeout above bounds each write at 3 s.
             serialPort.Handshake = Handshake.RequestToSend;
             // An open failure is swallowed here and caught by the IsOpen test below.
             try
             {
                 serialPort.Open();
             }
             catch
             {

             }
             // With no open port the method returns quietly: nothing is printed and no error is
             // shown.
             if (!serialPort.IsOpen)
             {
                 return;
             }
             // Any exception from here on, such as a 3 s write timeout or a database error, ends
             // printing mid-page without a message. The finally block still closes the port and
             // the connection.
             try
             {
                 // Each buyer or payer text gets 33 spaces appended and is then cut to 33
                 // characters. This yields a fixed-width column: empty values become blanks and
                 // longer ones are truncated.
                 string spacje = new string(' ', 33);
                 string nabywca = Form1.kKto + spacje;
                 string platnik = Form1.pKto + spacje;
                 // A payer code of 0 blanks only this first payer line; the later payer lines are
                 // still printed from Form1's p fields.
                 if (Form1.pKod == 0)
                 {
                     platnik = spacje;
                 }
                 // fc ignores its second argument, so every wrapped string only goes through
                 // a852ToMaz.
                 serialPort.Write(fc(Form1.seta.CHR15 + Form1.seta.chrni + "Mobil III  copyright by Oblavik 2005" + Form1.seta.chrwy + Form1.seta.CHR18, Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc("     " + Form1.seta.CHR14 + rod + " nr:" + numer + Form1.seta.CHR18, Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc("Data wystawienia dokumentu:" + data, Form1.seta.strKodowa)); 

                 serialPort.Write(Form1.seta.CRLF);
                 // The buyer code is zero-padded to six digits, e.g. 42 prints as 000042.
                 serialPort.Write(fc(Form1.seta.CHR15 +
                 "+Sprzedawca--------------------------+---Nabywca---Kod: " + (Form1.kKod).ToString("D6") +
                   "---Płatnik-----------------------------------------------", Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 // The seller text is left-aligned in 36 columns by {0,-36}. A longer value is not
                 // cut and shifts the buyer and payer columns right.
                 serialPort.Write(fc("|" + String.Format("{0,-36}", Form1.seta.nad1) + "|" + Form1.seta.CHR15 + nabywca.Substring(0, 33) + "     " + platnik.Substring(0, 33), Form1.seta.strKodowa));

                 serialPort.Write(Form1.seta.CRLF);
                 nabywca = Form1.kKto1 + spacje;
                 platnik = Form1.pKto1 + spacje;
                 serialPort.Write(fc("|" + String.Format("{0,-36}", Form1.seta.nad2) + "|" + nabywca.Substring(0, 33) + "     " + platnik.Substring(0, 33), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 nabywca = Form1.kUlica + spacje;
                 platnik = Form1.pUlica + spacje;
                 serialPort.Write(fc("|" + String.Format("{0,-36}", Form1.seta.nad3) + "|" + nabywca.Substring(0, 33) + "     " + platnik.Substring(0, 33), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 nabywca = Form1.kKodpocz + " " + Form1.kMiasto + spacje;
                 platnik = Form1.pMiasto + spacje;
                 serialPort.Write(fc("|" + String.Format("{0,-36}", Form1.seta.nad4) + "|" + nabywca.Substring(0, 33) + "     " + platnik.Substring(0, 33), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 nabywca = "NIP:" + Form1.kNip + spacje;
                 platnik = "NIP:" + Form1.pNip + spacje;
                 // Unlike the other lines, the payer NIP text is cut at 29 characters.
                 serialPort.Write(fc("|" + String.Format("{0,-36}", Form1.seta.nad5) + "|" + nabywca.Substring(0, 33) + "     " + platnik.Substring(0, 29), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc("|" + String.Format("{0,-36}", Form1.seta.nad6) + "|" +Form1.seta.CHR15 +"Forma płatności:" + formaPlatnosci + "         Data otrzymania zaliczki:_________________", Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF); 
                 // The issue date is printed again as the sale date; no separate sale date is
                 // read.
                 serialPort.Write(fc("|" + String.Format("{0,-36}", Form1.seta.nad7) + "|Termin płatności:" + terminPlatnosci + "     Data sprzedaży:" + data, Form1.seta.strKodowa)); 
                 serialPort.Write(Form1.seta.CRLF); 
                 // This line and the dash rules are written without fc, so only the port encoding
                 // applies to them.
                 serialPort.Write("|" + String.Format("{0,-36}", Form1.seta.nad8) + "|");
                 serialPort.Write(Form1.seta.CRLF); 
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CHR15);
                 serialPort.Write("------------------------------------------------------------------------------------------------------------------------");
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc("|Lp| Nazwa towaru/ usługi                   | ilość    |cena netto|wart.netto | PKWiU        | jm| rabat|VAT|wart.brutto|", Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write("------------------------------------------------------------------------------------------------------------------------");
                 serialPort.Write(Form1.seta.CRLF);
                 cn5.Open();
                 SqlCeCommand cmd2 = new SqlCeCommand("SELECT * from kontrahenci where kod=@kod", cn5);
                 cmd2.Parameters.AddWithValue("@kod", Form1.kKodpl);
                 rd5 = cmd2.ExecuteReader();
                 rd5.Close();

                 int i = 0;
                 SqlDecimal zwartNetto = 0;
                 SqlDecimal zcenabrutto;
                 SqlDecimal zcenaNetto;
                 SqlDecimal zilosc, ztpNetto, zrabat, zstawka;
                 string znazw, znazw_usl;
                 string zvat;
                 string zjm;
                 znazw = "";
                 znazw_usl = "";
                 zvat = "";
                 string zupust;
                 // The where clause joins items to products, so only zam1 rows whose idt matches a
                 // towary id are printed.
                 SqlCeCommand cmd1 = new SqlCeCommand("SELECT towary.nazw_mat as nazw_mat,zam1.ilosc as ilosc,zam1.cena as cena,towary.vat as vat,towary.sww as sww, zam1.upust as upust,towary.jm as jm from zam1,towary where zam1.idt=towary.id and zam1.idz=@idz", cn5);
                 cmd1.Parameters.AddWithValue("@idz", drukId);
                 rd5 = cmd1.ExecuteReader();
                 while (rd5.Read())
                 {
                     i++;
                     // Each item adds a 300 ms pause before its row is written, so 20 items add 6
                     // s to the print.
                     System.Threading.Thread.Sleep(300);
                     znazw = rd5["nazw_mat"] + spacje + spacje;
                     zvat = rd5["sww"].ToString();
                     zjm = rd5["jm"].ToString();
                     // The name is padded with 66 spaces and cut to exactly 40 characters to fill
                     // the 40-wide name column.
                     znazw = znazw.Substring(0, 40);
                     zcenaNetto = rd5.GetSqlDecimal(rd5.GetOrdinal("cena"));
                     zrabat = rd5.GetSqlDecimal(rd5.GetOrdinal("upust"));
                     // Unit net price after the percent discount, rounded. Example: cena 10.00
                     // with upust 5 gives 0.95 × 10.00 = 9.50.
                     ztpNetto = decround(((100M - zrabat) / 100M) * zcenaNetto);
                     zilosc = rd5.GetSqlDecimal(rd5.GetOrdinal("ilosc"));
                     // Maps the product's rate code to a percent. Convert.ToChar throws if the
                     // value is not a single character, which ends printing through the catch.
                     zstawka = nvat(Convert.ToChar(rd5["vat"]));
                     // Line net value is quantity times the discounted price, rounded. Example: 3
                     // × 9.50 = 28.50.
                     zwartNetto = decround(zilosc * ztpNetto);
                     // Gross is the rounded line net grossed up by the rate. Example: 28.50 at 22
                     // gives 28.50 × 1.22 = 34.77.
                     zcenabrutto = decround(zwartNetto * ((100 + zstawka) / 100));
                     zupust = zrabat.Value.ToString("###.##");
                     // Column widths here must match the header above and the 120-dash
                     // rules. A wider value pushes every later column to the right.
                     serialPort.Write(fc(String.Format("|{0,2}|{1,40}|{2,10:0.00}|{3,10:0.00}|{4,11:0.00}|{5,-14}|{6,3}|{7,6:0.00}|{8,2:00}%|{9,11:0.00}|", i, znazw, zilosc.Value, ztpNetto.Value, zwartNetto.Value, zvat, zjm, zrabat.Value, zstawka.Value, zcenabrutto.Value), Form1.seta.strKodowa));
                     serialPort.Write(Form1.seta.CRLF);


                 }
                 serialPort.Write("------------------------------------------------------------------------------------------------------------------------");
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CHR13);
             
                 rd5.Close();
                 decimal stopa = 00;
                 // Every summary row builds its format from this width, so {0,77} with "" puts 77
                 // spaces before the table. Changing it moves all summary rows together.
                 string rozmiar = "77";
                 serialPort.Write(String.Format("{0," + rozmiar + "}| VAT | Netto      | VAT      | Brutto     |", "", stopa, ""));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(String.Format("{0," + rozmiar + "}|-----|------------|----------|------------|", ""));
                 serialPort.Write(Form1.seta.CRLF);
                 // A rate row is printed only when its net sum is non-zero. Its percent comes from
                 // nvat, and its gross is the bucket's net plus VAT read from zam.
                 if (nettoa != 0)
                 {
                     stopa = nvat('A');
                     serialPort.Write(String.Format("{0," + rozmiar + "}|  {1,2:00}%|{2,12:0.00}|{3,10:0.00}|{4,12:0.00}|", "", stopa, nettoa, vata, bruttoa));
                     serialPort.Write(Form1.seta.CRLF);
                 }
                 if (nettob != 0)
                 {
                     stopa = nvat('B');
                     serialPort.Write(String.Format("{0," + rozmiar + "}|  {1,2:00}%|{2,12:0.00}|{3,10:0.00}|{4,12:0.00}|", "", stopa, nettob, vatb, bruttob));
                     serialPort.Write(Form1.seta.CRLF);
                 }
                 if (nettoc != 0)
                 {
                     stopa = nvat('C');
                     serialPort.Write(String.Format("{0," + rozmiar + "}|  {1,2:00}%|{2,12:0.00}|{3,10:0.00}|{4,12:0.00}|", "", stopa, nettoc, vatc, bruttoc));
                     serialPort.Write(Form1.seta.CRLF);
                 }
                 if (nettod != 0)
                 {
                     stopa = nvat('D');
                     serialPort.Write(String.Format("{0," + rozmiar + "}|  {1,2:00}%|{2,12:0.00}|{3,10:0.00}|{4,12:0.00}|", "", stopa, nettod, vatd, bruttod));
                     serialPort.Write(Form1.seta.CRLF);
                 }
                 if (nettoe != 0)
                 {
                     stopa = nvat('E');
                     serialPort.Write(String.Format("{0," + rozmiar + "}|  {1,2:00}%|{2,12:0.00}|{3,10:0.00}|{4,12:0.00}|", "", stopa, nettoe, vate, bruttoe));
                     serialPort.Write(Form1.seta.CRLF);
                 }
                 // The 0% bucket prints a VAT of 0 and a gross equal to its net.
                 if (netto0 != 0)
                 {
                     serialPort.Write(String.Format("{0," + rozmiar + "}|  {1,2:00}%|{2,12:0.00}|{3,10:0.00}|{4,12:0.00}|", "", 00, netto0, 00, netto0));
                     serialPort.Write(Form1.seta.CRLF);
                 }
                 if (nettoZ != 0)
                 {
                     // The exempt bucket prints the label "zw" instead of a percent, with no VAT.
                     serialPort.Write(String.Format("{0," + rozmiar + "}|  {1,2} |{2,12:0.00}|{3,10:0.00}|{4,12:0.00}|", "", "zw", nettoZ, 00, nettoZ));
                     serialPort.Write(Form1.seta.CRLF);
                 }
                 serialPort.Write(String.Format("{0," + rozmiar + "}|-----|------------|----------|------------|", ""));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc(String.Format("{0," + rozmiar + "}|Razem|{1,12:0.00}|{2,10:0.00}|{3,12:0.00}|",""   ,netto, vat, brutto),Form1.seta.strKodowa));
                 // This one-second pause happens after the totals row and before the paid amount
                 // is written.
                 System.Threading.Thread.Sleep(1000);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc(String.Format("zapłacono:" + Form1.seta.CHR18 + Form1.seta.CHR14 + "{0,10:0.00}zł ", zaplata), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CHR18 + Form1.seta.CHR14 + String.Format("{0,15}Razem:{1,12:0.00}", " ", brutto) + Form1.seta.CHR18 + Form1.seta.CHR15);
           
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);

                 // The {0,0} placeholder is filled with Form1.seta.strKodowa, so that value comes
                 // before the word "słownie". The amount in words is the gross total.
                 serialPort.Write(String.Format(fc("{0,0}słownie: " + slownie(brutto), ""), Form1.seta.strKodowa));

                serialPort.Write(Form1.seta.CRLF);
                serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(String.Format("---------------------------------{0,10}  ----------------------------------", ""));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc(String.Format("    Podpis osoby upoważnionej    {0,1}             Podpis osoby upoważnionej", ""), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc(String.Format("   do wystawienia faktury  VAT  {0,1}               do odbioru faktury VAT", ""), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.pfak2);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.pfak3);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.pfak4);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CHR18);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc(String.Format("Stan zadłużenia klienta:"+Form1.seta.CHR18+Form1.seta.CHR14+"{0,12:0.00}zł ", Form1.kStzad), Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(fc("Zapłata po terminie spowoduje naliczenie odsetek ustawowych", Form1.seta.strKodowa));
                 serialPort.Write(Form1.seta.CRLF);
                 // CHR12 is written after the debt notice and the closing sentence. The line feeds
                 // that follow come after it.
                 serialPort.Write(Form1.seta.CHR12);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);

                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
                 serialPort.Write(Form1.seta.CRLF);
             }
             catch (Exception)
             {

             }
             finally
             {
                 // The connection may already be closed if printing failed before the items were
                 // read.
                 serialPort.Close();
                 cn5.Close();
             }
         }
     }
     /// <summary>
     /// This rounds half up to 2 decimal places. Adding 0.000001 gives the value a fractional part
     /// with at least three digits, so c[1] always exists and Substring(2,1) can read the third
     /// decimal. Example: 12.345 becomes 12.345001, the third digit 5 is above 4, so the result is
     /// 12.34 + 0.01 = 12.35. A value of 12.344 gives 12.34. Below zero the cut-off value moves
     /// down by 0.01 instead, so -12.346 gives -12.35.
     /// </summary>
     public SqlDecimal decround(SqlDecimal a)
     {
         // The offset also moves negative values toward zero. For example, -12.345 becomes
         // -12.344999, its third digit is 4, and the result is -12.34.
         a = a + 0.000001M;
         string b = a.ToString();
         // The split relies on SqlDecimal.ToString writing "." as the separator, and the parts
         // are read back with the same "." whatever the current culture.
         string[] c = b.Split(Convert.ToChar("."));
         Console.Write(c[0] + c[1]);
         // Only the third decimal is examined, and later digits are dropped. Example: 12.3449
         // becomes 12.344901, the digit is 4, so the result is 12.34.
         if (Convert.ToInt32(c[1].Substring(2,1)) > 4)
         {
             a = Convert.ToDecimal(c[0] + "." + c[1].Substring(0, 2), System.Globalization.CultureInfo.InvariantCulture) + (b.StartsWith("-") ? -0.01M : 0.01M);
         }
         else { a = Convert.ToDecimal(c[0] + "." + c[1].Substring(0, 2), System.Globalization.CultureInfo.InvariantCulture); }
         return a;
     }
     /// <summary>
     /// Turns a rate code into a percent: A is 22, B is 7 and C is 3. D, E, '0', 'Z' and any
     /// unlisted character give 0.
     /// </summary>
     internal decimal nvat(char vacik)
     {
         decimal nv = 0;

         switch (vacik)
         {

             case 'A':
                 nv = 22;
                 break;
             case 'B':
                 nv = 7;
                 break;
             case 'C':
                 nv = 3;
                 break;
             case 'D':
                 nv = 00;
                 break;
             case 'E':
                 nv = 00;
                 break;
             case '0':
                 nv = 00;
                 break;
             case 'Z':
                 nv = 00;
                 break;


         }
         return nv;
     }
     /// <summary>
     /// Spells the amount digit by digit rather than as a number. Each digit becomes a fixed
     /// three-letter token followed by "*", and the decimal separator adds " groszy*" whether the
     /// culture writes "." or ",". Other characters such as a minus sign are skipped. Example:
     /// 12.50 gives "złotych:*jed*dwa* groszy*pie*zer*".
     /// </summary>
     private string slownie(decimal nkwota)
     {
         string wynik = "złotych:*";
         char[] tablica = nkwota.ToString().ToCharArray();
         foreach (char x in tablica)
         {
             switch (x)
             {
                 case '.':
                     wynik += " groszy*";
                     break;
                 case ',':
                     wynik += " groszy*";
                     break;
                 case '0':
                     wynik += "zer*";
                     break;
                 case '1':
                     wynik += "jed*";
                     break;
                 case '2':
                     wynik += "dwa*";
                     break;
                 case '3':
                     wynik += "trz*";
                     break;
                 case '4':
                     wynik += "czt*";
                     break;
                 case '5':
                     wynik += "pie*";
                     break;
                 case '6':
                     wynik += "sze*";
                     break;
                 case '7':
                     wynik += "sie*";
                     break;
                 case '8':
                     wynik += "osi*";
                     break;
                 case '9':
                     wynik += "dzi*";
                     break;
                 default:
                     break;
             }
         }
         return wynik;
     }
     /// <summary>
     /// The konwersja argument is never read; every call returns a852ToMaz of data.
     /// </summary>
     private string fc(string data,string konwersja)
     {
         return a852ToMaz(data);
     }
     /// <summary>
     /// Replaces Polish letters one at a time with other characters. The port's code-page-852
     /// encoder then turns those characters into the bytes sent. Characters not listed pass
     /// unchanged.
     /// </summary>
     public  string a852ToMaz(string mazovia)
     {
         mazovia = mazovia.Replace("ę", "Ĺ");
         mazovia = mazovia.Replace("Ę", "É");
         mazovia = mazovia.Replace("ł", "ĺ");
         mazovia = mazovia.Replace("Ł", "ť");
         mazovia = mazovia.Replace("ó", "ó");
         mazovia = mazovia.Replace("Ó", "ú");
         mazovia = mazovia.Replace("ś", "×");
         // The order of these replacements matters, because some produce a letter that an earlier
         // line maps. For example, "Ś" becomes "ś" only after all "ś" have been replaced, and "ą"
         // becomes "ć" only after the "ć" step. Reordering them would map these letters twice.
         mazovia = mazovia.Replace("Ś", "ś");
         mazovia = mazovia.Replace("ź", "Ž");
         mazovia = mazovia.Replace("Ź", "á");
         mazovia = mazovia.Replace("ż", "ž");
         mazovia = mazovia.Replace("ć", "Ź");
         mazovia = mazovia.Replace("Ć", "Ľ");
         mazovia = mazovia.Replace("ą", "ć");
         mazovia = mazovia.Replace("Ą", "Ć");
         mazovia = mazovia.Replace("ń", "Ą");
         mazovia = mazovia.Replace("Ń", "ą");
         mazovia = mazovia.Replace("Ż", "í");
         return mazovia;
     }

 }
}
