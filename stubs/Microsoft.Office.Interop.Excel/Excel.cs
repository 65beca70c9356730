// Stands in for Microsoft Excel driven through Microsoft.Office.Interop.Excel: only what
// CustomGrid.ExcelClass calls. Workbooks and sheets are kept in memory; Workbooks.Open reads a
// delimited text file (';' unless a delimiter is given) into one sheet named after the file;
// Visible = true writes every sheet of the open workbooks to a ';'-separated file in the temp
// folder and prints that file's path on standard output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate { xlWBATWorksheet }

    public enum XlPlatform { xlWindows }

    public class Application
    {
        public Workbooks Workbooks { get; } = new Workbooks();

        public bool Visible
        {
            set
            {
                if (!value)
                    return;
                foreach (Workbook zeszyt in Workbooks.lista)
                    foreach (Worksheet arkusz in zeszyt.Worksheets)
                    {
                        string plik = Path.Combine(Path.GetTempPath(), DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + arkusz.Name + ".csv");
                        Range zakres = arkusz.UsedRange;
                        var linie = new List<string>();
                        for (int w = 1; w <= zakres.Rows.Count; w++)
                            linie.Add(string.Join(";", Enumerable.Range(1, zakres.Columns.Count).Select(k =>
                            {
                                object v = arkusz.Pobierz(w, k);
                                return v == null ? "" : "\"" + Convert.ToString(v).Replace("\"", "\"\"") + "\"";
                            })));
                        File.WriteAllLines(plik, linie, Encoding.Default);
                        Console.WriteLine(plik);
                    }
            }
        }

        public void Quit()
        {
            Workbooks.lista.Clear();
        }
    }

    public class Workbooks
    {
        internal List<Workbook> lista = new List<Workbook>();

        public Workbook Add(object Template)
        {
            return Dodaj(new Worksheet("Arkusz1"));
        }

        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword,
            object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter,
            object AddToMru, object Local, object CorruptLoad)
        {
            var arkusz = new Worksheet(Path.GetFileNameWithoutExtension(Filename));
            // Any string Delimiter is used here whatever Format says, and the other options are
            // ignored; Excel uses Delimiter only when Format is 6.
            char separator = (Delimiter as string ?? ";")[0];
            string tekst = File.ReadAllText(Filename, Encoding.Default);
            var pole = new StringBuilder();
            bool cudzyslow = false;
            int w = 1, k = 1;
            for (int i = 0; i <= tekst.Length; i++)
            {
                char z = i < tekst.Length ? tekst[i] : '\n';
                if (cudzyslow)
                {
                    if (z != '"')
                        pole.Append(z);
                    else if (i + 1 < tekst.Length && tekst[i + 1] == '"')
                        pole.Append(tekst[++i]);
                    else
                        cudzyslow = false;
                }
                else if (z == '"')
                    cudzyslow = true;
                else if (z == separator || z == '\n')
                {
                    arkusz.Ustaw(w, k, pole.Length > 0 ? pole.ToString() : null);
                    pole.Clear();
                    if (z == '\n') { w++; k = 1; } else k++;
                }
                else if (z != '\r')
                    pole.Append(z);
            }
            return Dodaj(arkusz);
        }

        private Workbook Dodaj(Worksheet arkusz)
        {
            var zeszyt = new Workbook(this);
            zeszyt.Worksheets.lista.Add(arkusz);
            lista.Add(zeszyt);
            return zeszyt;
        }
    }

    public class Workbook
    {
        private readonly Workbooks _Workbooks;
        public Sheets Worksheets { get; } = new Sheets();
        public Sheets Sheets { get { return Worksheets; } }

        internal Workbook(Workbooks workbooks)
        {
            _Workbooks = workbooks;
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            // SaveChanges and Filename are ignored and nothing is written, unlike Excel, which
            // saves the workbook when SaveChanges is true.
            _Workbooks.lista.Remove(this);
        }
    }

    public class Sheets : IEnumerable
    {
        internal List<Worksheet> lista = new List<Worksheet>();

        [System.Runtime.CompilerServices.IndexerName("Arkusz")]
        public object this[object Index]
        {
            get { return Index is string ? lista.First(s => s.Name == (string)Index) : lista[Convert.ToInt32(Index) - 1]; }
        }

        public object get_Item(object Index)
        {
            return this[Index];
        }

        public IEnumerator GetEnumerator()
        {
            return lista.GetEnumerator();
        }
    }

    public class Worksheet
    {
        private readonly Dictionary<Tuple<int, int>, object> komorki = new Dictionary<Tuple<int, int>, object>();
        public string Name { get; }

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Range(this, 1, 1, 1048576, 16384);
        }

        public Range Cells { get; }

        public Range UsedRange
        {
            get
            {
                // The range here always starts at A1; Excel's UsedRange starts at the first used
                // cell.
                return new Range(this, 1, 1, komorki.Keys.Select(a => a.Item1).DefaultIfEmpty(1).Max(), komorki.Keys.Select(a => a.Item2).DefaultIfEmpty(1).Max());
            }
        }

        /// <summary>
        /// An address such as "A2:C4" or "B7".
        /// </summary>
        public Range get_Range(object Cell1)
        {
            string[] rogi = Cell1.ToString().Split(':');
            int[] a = Adres(rogi[0]), b = Adres(rogi[rogi.Length - 1]);
            return new Range(this, a[0], a[1], b[0] - a[0] + 1, b[1] - a[1] + 1);
        }

        private static int[] Adres(string tekst)
        {
            int k = 0, i = 0;
            // An absolute address such as "$A$1" ends the letter loop at once, and int.Parse then
            // throws; Excel accepts such addresses.
            for (; char.IsLetter(tekst[i]); i++)
                k = k * 26 + char.ToUpper(tekst[i]) - 'A' + 1;
            return new[] { int.Parse(tekst.Substring(i)), k };
        }

        internal object Pobierz(int w, int k)
        {
            object v;
            komorki.TryGetValue(Tuple.Create(w, k), out v);
            return v;
        }

        internal void Ustaw(int w, int k, object v)
        {
            if (v == null)
                komorki.Remove(Tuple.Create(w, k));
            else
                komorki[Tuple.Create(w, k)] = v;
        }
    }

    public class Range
    {
        private readonly Worksheet _Arkusz;
        private readonly int _Wiersz, _Kolumna, _Wierszy, _Kolumn;

        internal Range(Worksheet arkusz, int wiersz, int kolumna, int wierszy, int kolumn)
        {
            _Arkusz = arkusz;
            _Wiersz = wiersz;
            _Kolumna = kolumna;
            _Wierszy = wierszy;
            _Kolumn = kolumn;
        }

        public object NumberFormat { get; set; }

        public Range Cells { get { return this; } }
        public Range Rows { get { return new Range(_Arkusz, _Wiersz, _Kolumna, _Wierszy, 1); } }
        public Range Columns { get { return new Range(_Arkusz, _Wiersz, _Kolumna, 1, _Kolumn); } }
        public int Count { get { return _Wierszy * _Kolumn; } }

        /// <summary>
        /// One cell, counted from 1 within this range; setting it stores the value in that cell.
        /// </summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(_Arkusz, _Wiersz + Convert.ToInt32(RowIndex) - 1, _Kolumna + Convert.ToInt32(ColumnIndex) - 1, 1, 1); }
            set { _Arkusz.Ustaw(_Wiersz + Convert.ToInt32(RowIndex) - 1, _Kolumna + Convert.ToInt32(ColumnIndex) - 1, value); }
        }

        /// <summary>
        /// Reads the first cell; an object[,] fills the range cell by cell, any other value goes
        /// into every cell.
        /// </summary>
        public object Value2
        {
            // For a range of more than one cell Excel returns an object[,]; this stub returns only
            // the top-left value.
            get { return _Arkusz.Pobierz(_Wiersz, _Kolumna); }
            set
            {
                object[,] tablica = value as object[,];
                for (int i = 0; i < _Wierszy; i++)
                    for (int j = 0; j < _Kolumn; j++)
                        _Arkusz.Ustaw(_Wiersz + i, _Kolumna + j, tablica == null ? value : tablica[i, j]);
            }
        }

        public Characters get_Characters(object Start, object Length)
        {
            // Each call gives a new Characters object tied to no cell, so setting Font.Color
            // changes nothing in the sheet, unlike Excel, which colours those characters.
            return new Characters();
        }
    }

    public class Characters
    {
        public Font Font { get; } = new Font();
    }

    public class Font
    {
        public object Color { get; set; }
    }
}
