/*
 * Runs xUnit tests of CustomGrid against a real WinForms window, the Excel stub and the filter
 * control. Each test gets its own instance: the constructor binds a two-row table to a five-column
 * grid on a shown form, and Dispose restores XDG_CONFIG_HOME, disposes the window and deletes the
 * temp folder. Grid actions are started by clicking header menu items through Kliknij. Modalne
 * handles the modal dialogs those clicks open, and Eksport reads back the sheet the Excel stub
 * writes. The PytaniaSQL tests check only the SQL text built from filter lines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CustomGrid;
using Xunit;

namespace Testy
{
    /// <summary>
    /// CustomGrid: grid z menu nagłówków na pokazanym oknie, eksport i import przez zastępcę
    /// Excela, filtr i PytaniaSQL.
    /// </summary>
    public class CustomGridTesty : IDisposable
    {
        /// <summary>
        /// True under Mono, detected by the presence of the Mono.Runtime type; Dokument and
        /// NowyFiltr use it to add settings that Mono's WinForms does not apply by itself.
        /// </summary>
        static readonly bool Mono = Type.GetType("Mono.Runtime") != null;
        readonly Form okno = new Form();
        readonly CustomDataGridView grid = new CustomDataGridView();
        readonly DataTable tabela = new DataTable();
        /// <summary>
        /// One fresh temp folder per test: xUnit builds a new instance for each test, so the
        /// constructor and Dispose run around every one.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "cg-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Saved so that Dispose can undo the change FiltrTworzyWarunekIPamietaOstatnieFiltry
        /// makes; a null value restores the variable as unset.
        /// </summary>
        readonly string config = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public CustomGridTesty()
        {
            Directory.CreateDirectory(folder);
            tabela.Columns.Add("id", typeof(int));
            tabela.Columns.Add("nazwa");
            tabela.Columns.Add("cena", typeof(decimal));
            tabela.Columns.Add("zaznacz", typeof(int));
            tabela.Columns.Add("jednostka");
            // Jabłka is unmarked (zaznacz 0) and Gruszki is marked (1); the sums, exports and
            // GetIdemy results below are computed from these values.
            tabela.Rows.Add(1, "Jabłka", 3.5m, 0, "kg");
            tabela.Rows.Add(2, "Gruszki", 6.2m, 1, "szt");
            // Without the new-row placeholder, an export holds just a header line and one line per
            // data row.
            grid.AllowUserToAddRows = false;
            grid.AutoGenerateColumns = false;
            grid.MenuEnabled = true;
            // The first GridColumnDO argument sets the display position, not the list position.
            // The sixth and seventh set the fore and back colours, and the eighth sets visibility.
            // The zaznacz column is given as a text box, yet the tests expect a check box.
            grid.SetColumns(new List<GridColumnDO>
            {
                new GridColumnDO(2, "cena", "Cena", "cena", 80, 0, Color.Yellow.ToArgb(), true, "DataGridViewTextBox", false),
                new GridColumnDO(0, "id", "Id", "id", 40, 0, 0, false, "DataGridViewTextBox", true),
                new GridColumnDO(1, "nazwa", "Nazwa", "nazwa", 120, 0, 0, true, "DataGridViewTextBox", false),
                new GridColumnDO(3, "zaznacz", "Zaznacz", "zaznacz", 60, 0, 0, true, "DataGridViewTextBox", true),
                new GridColumnDO(4, "jednostka", "J.m.", "jednostka", 60, Color.Blue.ToArgb(), 0, true, "DataGridViewComboBoxColumn", new[] { "kg", "szt" }, false)
            });
            grid.DataSource = new DataView(tabela);
            grid.Dock = DockStyle.Fill;
            okno.Controls.Add(grid);
            // Showing the form and pumping messages creates the grid and binds the data before any
            // test clicks a menu.
            okno.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", config);
            okno.Dispose();
            Directory.Delete(folder, true);
        }

        void Kliknij(string pozycja)
        {
            // First throws if no item has that text, which fails the test.
            grid.Columns[1].HeaderCell.ContextMenuStrip.Items.Cast<ToolStripItem>().First(p => p.Text == pozycja).PerformClick();
        }

        /// <summary>
        /// Wywołuje otworz; pierwsze okno modalne, które pokaże, dostaje obsluz (domyślnie je
        /// zamyka). Zwraca tytuł tego okna.
        /// </summary>
        internal static string Modalne(Action otworz, Action<Form> obsluz = null)
        {
            string tytul = null;
            EventHandler idle = null;
            // The Idle handler runs inside the modal loop that ShowDialog starts within otworz, so
            // the dialog can be inspected and closed while otworz is still blocked.
            idle = (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(o => o.Modal && o.Visible);
                if (f == null)
                    return;
                // Unhooking before acting makes the handler act only on the first modal form it
                // finds.
                Application.Idle -= idle;
                tytul = f.Text;
                (obsluz ?? (o => o.Close()))(f);
            };
            Application.Idle += idle;
            otworz();
            // The handler is removed again in case no modal form appeared; removing one that is
            // already gone does nothing, and tytul then stays null.
            Application.Idle -= idle;
            return tytul;
        }

        /// <summary>
        /// Klika pozycję menu i czyta arkusz zapisany przez zastępcę Excela (wypisuje on ścieżkę).
        /// </summary>
        string[] Eksport(string pozycja, out string plik)
        {
            TextWriter stary = Console.Out;
            StringWriter wyjscie = new StringWriter();
            // The Excel stub prints the path of the file it writes when the export makes Excel
            // visible. That output is captured here, and the old writer is put back even if the
            // click throws.
            Console.SetOut(wyjscie);
            try { Kliknij(pozycja); }
            finally { Console.SetOut(stary); }
            // Trim drops the line end; the result is a usable path only when exactly one sheet was
            // printed.
            plik = wyjscie.ToString().Trim();
            string[] arkusz = File.ReadAllLines(plik);
            File.Delete(plik);
            return arkusz;
        }

        [Fact]
        public void UkladKolumnZListyIDoListy()
        {
            // DisplayIndex follows the first GridColumnDO argument, so id (position 0) comes first
            // though it was listed second.
            Assert.Equal(new[] { "id", "nazwa", "cena", "zaznacz", "jednostka" }, grid.Columns.Cast<DataGridViewColumn>().OrderBy(k => k.DisplayIndex).Select(k => k.Name));
            var zaznacz = Assert.IsType<DataGridViewCheckBoxColumn>(grid.Columns["zaznacz"]);
            // TrueValue and FalseValue are the ints 1 and 0, matching the table's int column, so
            // ticking a box writes 1 or 0 back to the row.
            Assert.Equal(new object[] { 1, 0, false }, new[] { zaznacz.TrueValue, zaznacz.FalseValue, zaznacz.ReadOnly });
            Assert.Equal(new object[] { "kg", "szt" }, Assert.IsType<DataGridViewComboBoxColumn>(grid.Columns["jednostka"]).Items.Cast<object>());
            Assert.Equal(Color.Yellow.ToArgb(), grid.Columns["cena"].DefaultCellStyle.BackColor.ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), grid.Columns["jednostka"].DefaultCellStyle.ForeColor.ToArgb());
            Assert.False(grid.Columns["id"].Visible);

            grid.Column_Add("Uwagi", "uwagi", "uwagi", 50, true, true, 0, 0);
            List<GridColumnDO> uklad = grid.GetColumns();
            // GetColumns lists the columns in display order, with the hidden id included and the
            // added Uwagi last.
            Assert.Equal(new[] { "Id", "Nazwa", "Cena", "Zaznacz", "J.m.", "Uwagi" }, uklad.Select(k => k.columnHeader));
            Assert.Equal(new[] { false, true, true, true, true, true }, uklad.Select(k => k.columnVisible));
            Assert.Equal("DataGridViewCheckBoxColumn", uklad[3].columnType);
            Assert.True(uklad[5].columnReadOnly);

            // Feeding the layout back must keep the combo box items.
            grid.SetColumns(uklad);
            Assert.Equal(new object[] { "kg", "szt" }, Assert.IsType<DataGridViewComboBoxColumn>(grid.Columns["jednostka"]).Items.Cast<object>());
        }

        [Fact]
        public void PodsumujWstawiaSumyDoNaglowkowZastepujacPoprzednie()
        {
            // The header text becomes the column title, a line of dashes and the Σ sign with the
            // sum, on separate lines.
            string kreska = Environment.NewLine + "------------- " + Environment.NewLine + " Σ ";
            Kliknij("Podsumuj");
            tabela.Rows[0]["cena"] = 1.5m;
            // The first click gives Cena 3.5 + 6.2 = 9.7. Once row 0 drops to 1.5, the second
            // click must give 1.5 + 6.2 = 7.7 and replace the old sum rather than add another.
            // Zaznacz sums 0 + 1 = 1, and the text column Nazwa gets no sum.
            Kliknij("Podsumuj");

            // 7.7m is turned into text in the current culture, which is the form the header is
            // expected to use.
            Assert.Equal("Cena" + kreska + 7.7m, grid.Columns["cena"].HeaderText);
            Assert.Equal("Zaznacz" + kreska + 1, grid.Columns["zaznacz"].HeaderText);
            Assert.Equal("Nazwa", grid.Columns["nazwa"].HeaderText);
        }

        /// <summary>
        /// Dokument wydruku gridu; pod Mono kolumny dostają najpierw czcionkę i kolor gridu, które
        /// pod .NET dziedziczą same.
        /// </summary>
        PrintDocument Dokument()
        {
            if (Mono)
                foreach (DataGridViewColumn k in grid.Columns)
                {
                    k.DefaultCellStyle.Font = grid.Font;
                    k.DefaultCellStyle.ForeColor = Color.Black;
                }
            // The print document is a private field read by reflection; if it were renamed,
            // GetField would return null and this line would throw.
            return (PrintDocument)typeof(CustomDataGridView).GetField("_PrintDocument1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
        }

        [Fact]
        public void WydrukPokazujePodgladIDrukujeDoPdf()
        {
            PrintDocument dokument = Dokument();
            string podglad = null;
            // Clicking Wydruk opens a modal preview; its type name shows which dialog opened, and
            // closing it lets the click return.
            Modalne(() => Kliknij("Wydruk"), f => { podglad = f.GetType().Name; f.Close(); });
            Assert.Equal("PrintPreviewDialog", podglad);

            // Na drukarce Mono zostaje tylko tekst rysowany od punktu, tu linia z datą.
            string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(pdf);
            // Files that were already in the folder are excluded, so only a PDF made by this print
            // is read.
            string[] przed = Directory.GetFiles(pdf);
            dokument.Print();
            string tekst = "";
            // Polls up to 60 times at 500 ms each, about 30 seconds, until the text that pdftotext
            // extracts from a new PDF contains today's weekday name in the current culture.
            for (int i = 0; i < 60 && !tekst.Contains(DateTime.Now.ToString("dddd")); i++)
            {
                Thread.Sleep(500);
                foreach (string plik in Directory.GetFiles(pdf, "*.pdf").Except(przed))
                    tekst += Process.Start(new ProcessStartInfo("pdftotext", "\"" + plik + "\" -") { RedirectStandardOutput = true, UseShellExecute = false }).StandardOutput.ReadToEnd();
            }
            Assert.Contains(DateTime.Now.ToString("dddd"), tekst);
        }

        [Fact]
        public void WydrukDzieliNaStronyIKazdyZaczynaOdPoczatku()
        {
            for (int i = 0; i < 150; i++)
                tabela.Rows.Add(10 + i, "Towar " + i, 1m, 0, "kg");
            PrintDocument dokument = Dokument();
            // PreviewPrintController renders pages to memory without a printer, and
            // GetPreviewPageInfo returns the pages of the last Print.
            PreviewPrintController podglad = new PreviewPrintController();
            dokument.PrintController = podglad;
            dokument.Print();
            int strony = podglad.GetPreviewPageInfo().Length;
            // A second run must give the same page count; a run that did not start again from the
            // first row would give fewer pages.
            dokument.Print();

            // The 152 rows must need more than one page and no more than ten.
            Assert.InRange(strony, 2, 10);
            Assert.Equal(strony, podglad.GetPreviewPageInfo().Length);
        }

        [Theory]
        [InlineData("Zapisz do excela", "\"Nazwa\";\"Cena\";\"Zaznacz\";\"J.m.\"", "\"Jabłka\";\"3.5\";\"0\";\"kg\"")]
        [InlineData("Zapisz do excela (wszystkie)", "\"Id\";\"Nazwa\";\"Cena\";\"Zaznacz\";\"J.m.\"", "\"1\";\"Jabłka\";\"3.5\";\"0\";\"kg\"")]
        public void EksportDoExcela(string pozycja, string naglowki, string wiersz)
        {
            string plik;
            // The plain item exports only visible columns, so Id is missing; the "(wszystkie)"
            // item adds the hidden Id column.
            string[] arkusz = Eksport(pozycja, out plik);
            // The stub names the file timestamp_sheet.csv, and a workbook from Add has one sheet,
            // Arkusz1.
            Assert.EndsWith("_Arkusz1.csv", plik);
            // 3.5m.ToString() gives the decimal in the current culture, such as 3,5.
            Assert.Equal(new[] { naglowki, wiersz.Replace("3.5", 3.5m.ToString()) }, arkusz.Take(2));
            Assert.Equal(3, arkusz.Length);
        }

        [Theory]
        [InlineData("Zapisz do excela", "\"Nazwa\";\"Cena\";\"Zaznacz\";\"J.m.\";")]
        [InlineData("Zapisz do excela (wszystkie)", "\"Id\";\"Nazwa\";\"Cena\";\"Zaznacz\";\"J.m.\";")]
        public void PowyzejLimituWierszyEksportIdzieDoCsv(string pozycja, string naglowki)
        {
            int limit = ExcelClass._MAX_DATA;
            // _MAX_DATA is static and shared, so it is set to 1 to make the two rows exceed it and
            // is restored in finally.
            ExcelClass._MAX_DATA = 1;
            // The name has to come back whole in the sheet; the stub doubles its quotes when
            // writing, which gives the "" pairs expected below.
            tabela.Rows[1]["nazwa"] = "Gruszki \"Lukasówki\"";
            try
            {
                string plik;
                string[] arkusz = Eksport(pozycja, out plik);
                // The substring skips the stub's 18-character prefix, 17 timestamp digits and '_',
                // and leaves the sheet name plus .csv. That is the CSV the export is expected to
                // have written under StartupPath/Excel.
                string csv = Path.Combine(Application.StartupPath, "Excel", Path.GetFileName(plik).Substring(18));
                // Here the header line ends with a ';' after the last column, unlike the stub's
                // output.
                Assert.Equal(naglowki, File.ReadAllLines(csv)[0]);
                File.Delete(csv);
                if (!Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(csv)).Any())
                    Directory.Delete(Path.GetDirectoryName(csv));
                // arkusz[2] is the Gruszki row; EndsWith lets the "(wszystkie)" case begin with
                // its Id.
                Assert.EndsWith("\"Gruszki \"\"Lukasówki\"\"\";\"" + 6.2m + "\";\"1\";\"szt\"", arkusz[2]);
            }
            finally
            {
                ExcelClass._MAX_DATA = limit;
            }
        }

        [Fact]
        public void EksportTabeliBezUsunietychIOdfiltrowanychWierszy()
        {
            tabela.Rows.Add(3, "Śliwki", 2m, 1, "kg");
            tabela.Rows[0].Delete();
            tabela.DefaultView.RowFilter = "id < 3";
            // Bound to the DataTable itself, the grid shows its DefaultView, so the export has to
            // follow the view's filter and not the table's rows.
            grid.DataSource = tabela;
            string plik;
            // Only Gruszki is left: Jabłka was deleted, and Śliwki is hidden by id < 3.
            Assert.Equal(new[] { "\"Nazwa\";\"Cena\";\"Zaznacz\";\"J.m.\"", "\"Gruszki\";\"" + 6.2m + "\";\"1\";\"szt\"" }, Eksport("Zapisz do excela", out plik));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void EdytujUkladZmieniaKolumnyIZapisuje(bool ok)
        {
            List<GridColumnDO> zapisane = null;
            // The handler only records the layout, so with Cancel zapisane stays null.
            grid.SaveColumnsMenuClicked += (s, e) => zapisane = e.ColumnList;
            string tytul = Modalne(() => Kliknij("Edytuj układ"), f =>
            {
                // The dialog has one row per column in display order. Row 2 is Cena, whose first
                // cell is its visibility; row 1 is Nazwa, whose second cell is its header.
                DataGridView lista = f.Controls.OfType<DataGridView>().Single();
                lista.Rows[2].Cells[0].Value = false;
                lista.Rows[1].Cells[1].Value = "Towar";
                (ok ? f.AcceptButton : f.CancelButton).PerformClick();
            });

            Assert.Equal("Edytuj układ", tytul);
            // OK hides Cena and renames Nazwa to Towar; Cancel changes neither.
            Assert.Equal(!ok, grid.Columns["cena"].Visible);
            Assert.Equal(ok ? "Towar" : "Nazwa", grid.Columns["nazwa"].HeaderText);
            // After OK the event gets the whole new layout, including the hidden Id and Cena.
            if (ok)
                Assert.Equal(new[] { "Id False", "Towar True", "Cena False", "Zaznacz True", "J.m. True" }, zapisane.Select(k => k.columnHeader + " " + k.columnVisible));
            else
                Assert.Null(zapisane);
        }

        [Fact]
        public void ZapiszUkladPrzekazujeKolumnyABezOdbiorcyPokazujeBlad()
        {
            // With no SaveColumnsMenuClicked subscriber, the click shows a modal error titled
            // Błąd.
            Assert.Equal("Błąd", Modalne(() => Kliknij("Zapisz układ")));

            ColumnSaveEventArgs zdarzenie = null;
            grid.SaveColumnsMenuClicked += (s, e) => zdarzenie = e;
            Kliknij("Zapisz układ");
            Assert.Equal(grid.GetColumns().Select(k => k.columnName + k.columnHeader + k.order), zdarzenie.ColumnList.Select(k => k.columnName + k.columnHeader + k.order));
        }

        [Fact]
        public void ImportZPlikuArkusza()
        {
            string plik = Path.Combine(folder, "towary.csv");
            // Columns with an empty header are dropped, so "bez nagłówka" is lost, and the quoted
            // field keeps its ';'. The final newline and the stub's added line end make an empty
            // fourth row that stores nothing, so UsedRange has three rows.
            File.WriteAllText(plik, "nazwa;;cena;;\n\"Sok; jabłkowy\";bez nagłówka;7.99\nChleb;;4.50\n");
            ExcelClass excel = new ExcelClass();

            Assert.Equal(new[] { "towary" }, excel.Excel_GetSheets(plik));
            Assert.Equal(new[] { "nazwa", "cena" }, excel.Excel_GetHeaders(plik, "towary"));
            DataTable dane = excel.ExcelToDataTable(plik, "towary");
            Assert.Equal(new[] { "nazwa", "cena" }, dane.Columns.Cast<DataColumn>().Select(k => k.ColumnName));
            // Values come back as the file's text; 7.99 and 4.50 are not turned into numbers.
            Assert.Equal(new object[] { "Sok; jabłkowy", "7.99", "Chleb", "4.50" }, dane.Rows.Cast<DataRow>().SelectMany(w => w.ItemArray));
        }

        [Fact]
        public void FiltrTworzyWarunekIPamietaOstatnieFiltry()
        {
            // On Linux the ApplicationData folder follows XDG_CONFIG_HOME, so the saved-filters
            // file goes into the test folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
            // [Nazwa] and [Cena] pick columns by header and [lub] joins with OR; J* becomes like
            // 'J%', and 1-5 becomes a range.
            string tekst = "[Nazwa]J*[lub][Cena]1-5";
            Filtr filtr = NowyFiltr();
            filtr.UstawWarunek(tekst);

            Assert.Equal("(t.nazwa like 'J%') OR (p.cena >='1' and p.cena <='5')", filtr.WarunekSql);
            Assert.Equal(tekst, filtr.WarunekTekstowy);
            // Only the part whose column begins with the alias p is kept.
            Assert.Equal("(p.cena >='1' and p.cena <='5')", filtr.WarunekPoTabeli('p'));
            // Assert.Contains over the lines needs one line that is exactly a tab, Formfiltr, a
            // tab and the filter text.
            Assert.Contains("\tFormfiltr\t" + tekst, File.ReadAllLines(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "csscan", "filtry.txt")));

            filtr.FindForm().Dispose();
            // NowyFiltr empties the static history, so this filter can only get it from the file,
            // as after a restart.
            Filtr poStarcie = NowyFiltr();
            var ostatnie = ((ToolStripMenuItem)poStarcie.ContextMenuStrip.Items[0]).DropDownItems;
            // The first drop-down item of the first menu entry is the most recent filter; clicking
            // it applies that filter again.
            Assert.Equal(tekst, ostatnie[0].Text);
            ostatnie[0].PerformClick();
            Assert.Equal("(t.nazwa like 'J%') OR (p.cena >='1' and p.cena <='5')", poStarcie.WarunekSql);
            poStarcie.UstawWarunek("[Nazwa]a]b");
            // The expected SQL keeps only a; the text after the stray ']' is not used.
            Assert.Equal("(t.nazwa ='a')", poStarcie.WarunekSql);
            poStarcie.FindForm().Dispose();
        }

        /// <summary>
        /// Filtr na nowym oknie jak po starcie programu (ostatnie filtry czytane z pliku).
        /// </summary>
        static Filtr NowyFiltr()
        {
            // OstatnieFiltry is a private static field shared by all Filtr instances, so it is
            // replaced through reflection.
            typeof(Filtr).GetField("OstatnieFiltry", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, new Dictionary<string, List<string>>());
            Filtr filtr = new Filtr { Name = "filtr" };
            // Pod Mono AddColumns pada, gdy zmienia listę w otwartej przez siebie edycji, a komórka
            // listy nie pokazuje DisplayMember; pod .NET nie ma żadnego z tych kłopotów.
            filtr.dataGridView1.AllowUserToAddRows = false;
            filtr.AddColumns(new[] { new Kolumna("Nazwa", "t.nazwa"), new Kolumna("Cena", "p.cena") });
            filtr.dataGridView1.AllowUserToAddRows = true;
            if (Mono)
                filtr.dataGridView1.CellFormatting += (s, e) =>
                {
                    // Shows the Header of the Kolumna whose SqlColumn equals the stored value, so
                    // the cell reads Nazwa instead of t.nazwa.
                    Kolumna k = ((DataGridView)s).Columns[e.ColumnIndex] is DataGridViewComboBoxColumn lista ? lista.Items.Cast<Kolumna>().FirstOrDefault(o => o.SqlColumn == e.Value as string) : null;
                    if (k != null) { e.Value = k.Header; e.FormattingApplied = true; }
                };
            Form okno = new Form();
            okno.Controls.Add(filtr);
            okno.Show();
            Application.DoEvents();
            return filtr;
        }

        [Theory]
        [InlineData("nazwa", "", "nazwa = ''")]
        [InlineData("nazwa", "a,b c", "nazwa ='a' or nazwa ='b' or nazwa ='c'")]
        [InlineData("nazwa", "Ja*", "nazwa like 'Ja%'")]
        [InlineData("nazwa", "J?k%,O'N", "nazwa like 'J_k%' or nazwa ='O''N'")]
        [InlineData("cena", "1-5", "cena >='1' and cena <='5'")]
        [InlineData("cena", "-5,7-", "cena <='5' or cena >='7'")]
        [InlineData("cena", "1-5,7", "cena >='1' and cena <='5' or cena ='7'")]
        [InlineData("concat(a,b)", "ab", "upper(concat(a,b)) like '%AB%'")]
        public void ObliczWarunekZakresyWzorceIListy(string kolumna, string linia, string sql)
        {
            // An empty value compares to ''. ',' and ' ' separate alternatives joined by or, * and
            // ? become % and _, and a quote is doubled. a-b, -b and a- give ranges, and
            // concat(a,b) is compared uppercased as a substring.
            Assert.Equal(sql, PytaniaSQL.ObliczWarunek(kolumna, linia));
        }

        [Theory]
        [InlineData("[Nazwa]Ja*", "nazwa like 'Ja%'")]
        [InlineData("[Nazwa]a[i][Cena]1-5", "(nazwa ='a') and (cena >='1' and cena <='5')")]
        [InlineData("[Nazwa]a[lub][Inna]b", "(nazwa ='a') or ([Inna] ='b')")]
        [InlineData("[Nazwa]a[bez][Cena]5", "(nazwa ='a') and not (cena ='5')")]
        [InlineData("[Nazwa]a[lub][Cena]5[i][Nazwa]b", "((nazwa ='a') or (cena ='5')) and (nazwa ='b')")]
        public void ObliczLinijkeLaczyWarunkiOperatorami(string linia, string sql)
        {
            // [i] gives and, [lub] gives or and [bez] gives and not. Operators group left to
            // right, so a [lub] 5 [i] b becomes ((a) or (5)) and (b). An unknown header such as
            // [Inna] stays in brackets as the column name.
            Assert.Equal(sql, PytaniaSQL.ObliczLinijke(linia, new[] { new Kolumna("Nazwa", "nazwa"), new Kolumna("Cena", "cena") }));
        }

        [Fact]
        public void GetIdemyZbieraZaznaczoneWiersze()
        {
            tabela.Rows.Add(3, "Śliwki", 2m, 1, "kg");
            // Without the flag the ids listed are those with zaznacz 0, here only 1. Both true and
            // false list the marked 2 and 3, and false wraps them in " idd in (...)".
            Assert.Equal(" idd in (1)", PytaniaSQL.GetIdemy(tabela));
            Assert.Equal("2,3", PytaniaSQL.GetIdemy(tabela, true));
            Assert.Equal(" idd in (2,3)", PytaniaSQL.GetIdemy(tabela, false));
            tabela.Rows[0]["zaznacz"] = 1;
            // Once every row is marked, the default list is empty and gives " idd in ()".
            Assert.Equal(" idd in ()", PytaniaSQL.GetIdemy(tabela));
        }
    }
}
