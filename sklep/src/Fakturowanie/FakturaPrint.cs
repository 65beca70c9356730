/*
 * Prints an invoice as monospaced text. The template holds tilde markers, most followed by a
 * column width and, for amounts, a decimal count; przygotujTekst replaces them with padded or
 * truncated invoice values. OnBeginPrint builds the filled text into _DocumentToPrint, and
 * OnPrintPage consumes it page by page, so each print job starts from a fresh copy. Line items
 * repeat the row between ~NEX and ~END once per item, and slownie supplies the amount in words.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using sklep.objectDO;
using System.Text.RegularExpressions;

namespace sklep.Fakturowanie
{
    public class FakturaPrint : PrintDocument
    {
        FakturaDO _Faktura;
        /// <summary>
        /// Courier New gives every character the same width, which keeps the template's columns
        /// aligned.
        /// </summary>
        Font _Font = new Font("Courier New", 7, FontStyle.Bold);
        /// <summary>
        /// Holds the text still left to print; OnPrintPage cuts off what each page used.
        /// </summary>
        string _DocumentToPrint = "";
        /// <summary>
        /// A four-character tag alone is replaced as is. Followed by nn, it is padded or cut to nn
        /// columns. Followed by nn,dd, it prints an amount with dd decimals in nn columns. ~C02
        /// occurs twice and is filled in call order.
        /// </summary>
        string document = @"
     ORYGINAŁ - KOPIA                                              ~MIA, Dnia:~DA1

     FAKTURA VAT Nr: ~DOK/~RRX

Wystawca:                              Płatnik nr ~NRN
~NGA40  ~KNA30
~NGB40  ~KNB30
~NGC40  ~KNC30
~NGD40  ~KND30
~NGE40  ~KNE30
~NGF40  NIP ~KNN
~NGG40
~NGH40
                                       Data sprzedaży: ~DSP
-----------------------------------------------------------------------------------------------------------------------
Lp.|Indeks|Nazwa usługi                  |        Pasek       |    Symbol    |j.m.|  Ilość   |VAT|Cena jedn.| Wartość  |
   | (typ)|                              |                    |    PKWiU     |    |          | % |   brutto |  brutto  |
---+------+------------------------------+--------------------+--------------+----+----------+---+----------+----------+
~NEX~LP+03|~TYP06|~NAZ30|~PAS20|~SWW14|~JM404|~ILO10,02|~%PO03|~CDO10,02|~WAB10,02|~END
---------------------------------------------------------------------------------------------------
                                                     Razem:  |  NETTO   |VAT| PODATEK  | BRUTTO   |
                                                             |----------+---+----------+----------|
                                                             |~C0110,02| ä |~C0310,02|~C0210,02|
                                                             |~C1110,02|~%PA|~C1310,02|~C1210,02|
                                                             |~C2110,02|~%PB|~C2310,02|~C2210,02|
                                                             |~C7110,02| 0%|~C7310,02|~C7210,02|
                                                             |~C8110,02|zw.|~C8310,02|~C8210,02|
                                                             --------------------------------------
Do zapłaty: ~C0210,02
Słownie zł. ~SLO


 Zapłacono:  ~PPZ
 Pozostało:  ~PPP  ~PDZ

 Forma płatności: ~FPL

_________________________                         __________________________
Podpis osoby upoważnionej                         Podpis osoby  upoważnionej
 do odbioru faktury VAT                           do wystawienia faktury VAT
";

        public FakturaPrint(FakturaDO faktura)
        {
            _Faktura = faktura;
            // Margins are in hundredths of an inch; only left and right are set.
            DefaultPageSettings.Margins.Left = 50;
            DefaultPageSettings.Margins.Right = 50;
        }
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            // Rebuilt for each job because OnPrintPage consumes the text, so the same document can
            // be printed again.
            _DocumentToPrint = przygotujTekst(_Faktura);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);

            int charactersOnPage = 0;
            int linesPerPage = 0;

            // Counts how many characters fit in the margin rectangle with the same font and format
            // used to draw, so the cut below matches what the page held.
            e.Graphics.MeasureString(_DocumentToPrint, _Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out charactersOnPage, out linesPerPage);
            e.Graphics.DrawString(_DocumentToPrint, _Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
            // Drops what this page held, e.g. 5000 characters left with 3200 fitting leaves 1800
            // for the next page.
            _DocumentToPrint = _DocumentToPrint.Substring(charactersOnPage);
            if (_DocumentToPrint.Length > 0)
                e.HasMorePages = true;
            else
                e.HasMorePages = false;
        }

        private string przygotujTekst(FakturaDO faktura)
        {
            string tekst = document;
            tekst = tekst.Replace("~MIA", faktura.Miasto);
            tekst = tekst.Replace("~DA1", faktura.Data.ToString("yyyy.MM.dd"));
            tekst = tekst.Replace("~DOK", faktura.NumerFaktury);
            tekst = tekst.Replace("~RRX", faktura.Data.ToString("yyyy"));

            tekst = tekst.Replace("~NRN", faktura.Platnik.Numer);
            tekst = zastapDlugosc(tekst, "~NGA", faktura.Wystawca.Nazwa);
            tekst = zastapDlugosc(tekst, "~NGB", faktura.Wystawca.Nazwa1);
            tekst = zastapDlugosc(tekst, "~NGC", faktura.Wystawca.Nazwa2);
            tekst = zastapDlugosc(tekst, "~NGD", faktura.Wystawca.Ulica);
            tekst = zastapDlugosc(tekst, "~NGE", faktura.Wystawca.KodPocztowy);
            tekst = zastapDlugosc(tekst, "~NGF", faktura.Wystawca.Telefon);
            tekst = zastapDlugosc(tekst, "~NGG", faktura.Wystawca.Nip);
            tekst = zastapDlugosc(tekst, "~NGH", faktura.Wystawca.Konto);

            tekst = zastapDlugosc(tekst, "~KNA", faktura.Platnik.Nazwa);
            tekst = zastapDlugosc(tekst, "~KNB", faktura.Platnik.Nazwa1);
            tekst = zastapDlugosc(tekst, "~KNC", faktura.Platnik.Nazwa2);
            tekst = zastapDlugosc(tekst, "~KND", faktura.Platnik.Ulica);
            tekst = zastapDlugosc(tekst, "~KNE", faktura.Platnik.KodPocztowy);
            tekst = tekst.Replace("~KNN", faktura.Platnik.Nip);
            tekst = tekst.Replace("~DSP", faktura.DataSprzedazy.ToString("yyyy.MM.dd"));

            // Takes the row template between ~NEX and ~END, without the markers themselves.
            string pozycje = tekst.Substring(tekst.IndexOf("~NEX") + 4, tekst.IndexOf("~END") - tekst.IndexOf("~NEX") - 4);
            string pozycjeTmp = "";
            int i = 1;
            foreach (PozycjaDO poz in faktura.PozycjeFaktury)
            {
                // Each pass appends a fresh row and fills it. Earlier rows have no markers left,
                // so each replacement hits only the new row. Numbering starts at 1.
                pozycjeTmp += pozycje + "\n";
                // The + is escaped because the tag is used as a regex; ~LP+03 yields width 3.
                pozycjeTmp = zastapDlugosc(pozycjeTmp, "~LP\\+", i.ToString());
                i++;
                pozycjeTmp = zastapDlugosc(pozycjeTmp, "~TYP", poz.Typ);
                // Strips a leading run of characters from the bracket class before the name is
                // fitted to 30 columns.
                Regex przedrostek = new Regex(@"^[\*\$\-{1,2}]*");
                string naz = przedrostek.Replace(poz.Nazwa, "");
                pozycjeTmp = zastapDlugosc(pozycjeTmp, "~NAZ", naz);
                pozycjeTmp = zastapDlugosc(pozycjeTmp, "~PAS", poz.Pasek);
                pozycjeTmp = zastapDlugosc(pozycjeTmp, "~SWW", poz.PKWiU);
                pozycjeTmp = zastapDlugosc(pozycjeTmp, "~JM4", poz.JM);
                pozycjeTmp = zastapDecimal(pozycjeTmp, "~ILO", poz.Ilosc);
                pozycjeTmp = zastapDlugosc(pozycjeTmp, "~%PO", poz.VAT);
                pozycjeTmp = zastapDecimal(pozycjeTmp, "~CDO", poz.CenaJedn);
                pozycjeTmp = zastapDecimal(pozycjeTmp, "~WAB", poz.WartoscBrutto);
            }
            // Drops the newline after the last row. With no items pozycjeTmp is empty, LastIndexOf
            // gives -1 and Remove throws, so at least one item is required.
            pozycjeTmp = pozycjeTmp.Remove(pozycjeTmp.LastIndexOf("\n"));
            // Swaps the single row template for all filled rows, then removes the bare ~NEX and
            // ~END.
            tekst = tekst.Replace(pozycje, pozycjeTmp);
            tekst = tekst.Replace("~NEX", "");
            tekst = tekst.Replace("~END", "");

            // Totals by rate key. The first missing key throws KeyNotFoundException, which ends
            // the block and leaves that marker and later ones in the text.
            try
            {
                tekst = zastapDecimal(tekst, "~C01", faktura.Netto["suma"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C03", faktura.Vat["suma"].wartoscVat);
                // Fills the first ~C02, the table's gross total. The second ~C02, after Do
                // zapłaty, is left for DoZaplaty.
                tekst = zastapDecimal(tekst, "~C02", faktura.Brutto["suma"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C11", faktura.Netto["A"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C13", faktura.Vat["A"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C12", faktura.Brutto["A"].wartoscVat);
                // The rate is padded to three characters but never cut, e.g. 8 gives " 8%".
                tekst = tekst.Replace("~%PA", (faktura.Netto["A"].stawkaVat + "%").PadLeft(3, ' '));
                tekst = zastapDecimal(tekst, "~C21", faktura.Netto["B"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C23", faktura.Vat["B"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C22", faktura.Brutto["B"].wartoscVat);
                tekst = tekst.Replace("~%PB", (faktura.Netto["B"].stawkaVat + "%").PadLeft(3, ' '));
                tekst = zastapDecimal(tekst, "~C71", faktura.Netto["0"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C73", faktura.Vat["0"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C72", faktura.Brutto["0"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C81", faktura.Netto["Z"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C83", faktura.Vat["Z"].wartoscVat);
                tekst = zastapDecimal(tekst, "~C82", faktura.Brutto["Z"].wartoscVat);
            }
            catch (Exception) { }
         
            // Takes the first ~C02 still present. Normally that is the Do zapłaty line, but if the
            // block above stopped before ~C02, it lands in the totals table.
            tekst = zastapDecimal(tekst, "~C02", faktura.DoZaplaty);
            tekst = tekst.Replace("~SLO", slownie(faktura.DoZaplaty));
            tekst = tekst.Replace("~PPZ", faktura.Zaplacono.ToString("0.00"));
            // The remainder is DoZaplaty minus Zaplacono, e.g. 100 − 40 prints 60 with two
            // decimals.
            tekst = tekst.Replace("~PPP", (faktura.DoZaplaty - faktura.Zaplacono).ToString("0.00"));
            tekst = tekst.Replace("~PDZ", faktura.ZaplataDoDnia.ToString("yyyy.MM.dd"));
            tekst = tekst.Replace("~FPL", faktura.FormaPlatnosci);
            return tekst;
        }
        private string zastapDlugosc(string input, string pattern, string newString)
        {
            // Matches the tag plus any two characters, so ~NAZ30 reads width "30" from position 4.
            // This relies on the tag being four characters long.
            Regex reg = new Regex(pattern + "..");
            string znalezione = reg.Match(input).Value;
            try
            {
                // Left-aligns the value in a field of that width, then cuts it to the width:
                // "Mleko" in 30 gives Mleko plus 25 spaces. With no match the string is empty,
                // Substring throws, and the input comes back unchanged.
                string tmp = string.Format("{0, -" + int.Parse(znalezione.Substring(4)) + "}", newString);
                tmp = tmp.Substring(0, int.Parse(znalezione.Substring(4)));
                input = input.Replace(znalezione, tmp);
            }
            catch (Exception) { }
            return input;
        }

        private string zastapDecimal(string input, string pattern, decimal value)
        {
            // For ~ILO10,02, characters 4–5 give width 10 and characters 7–8 give 2 decimals.
            Regex reg = new Regex(pattern + "..,..");
            string znalezione = reg.Match(input).Value;

            try
            {
                // 12.5 with F2 in width 10 becomes 12.50 plus five spaces. A number wider than the
                // field loses its right end.
                string tmp = string.Format("{0, -" + int.Parse(znalezione.Substring(4, 2)) + "}", value.ToString("F" + int.Parse(znalezione.Substring(7, 2))));
                tmp = tmp.Substring(0, int.Parse(znalezione.Substring(4, 2)));
                // Replaces only the first match, which lets a repeated marker such as ~C02 take
                // different values in call order.
                input = reg.Replace(input, tmp, 1);
            }
            catch (Exception) { }
            return input;
        }

        /// <summary>
        /// Spells the amount one character at a time from its current-culture string. Each digit
        /// becomes a three-letter piece ending in *, either decimal separator becomes " groszy*",
        /// and other characters such as a minus sign are skipped. 12.50 gives "złotych:*jed*dwa*
        /// groszy*pie*zer*". The decimal's stored scale decides how many trailing zeros appear.
        /// </summary>
        private string slownie(decimal nkwota)
        {
            string slownie = "złotych:*";
            char[] kwotaChars = nkwota.ToString().ToCharArray();
            foreach (char x in kwotaChars)
            {
                switch (x)
                {

                    case '1':
                        slownie += "jed*";
                        break;
                    case '2':
                        slownie += "dwa*";
                        break;
                    case '3':
                        slownie += "trz*";
                        break;
                    case '4':
                        slownie += "czt*";
                        break;
                    case '5':
                        slownie += "pie*";
                        break;
                    case '6':
                        slownie += "sze*";
                        break;
                    case '7':
                        slownie += "sie*";
                        break;
                    case '8':
                        slownie += "osi*";
                        break;
                    case '9':
                        slownie += "dzi*";
                        break;
                    case '0':
                        slownie += "zer*";
                        break;
                    case '.':
                        slownie += " groszy*";
                        break;
                    case ',':
                        slownie += " groszy*";
                        break;
                }

            }
            return slownie;
        }
    }
}
