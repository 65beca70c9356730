/*
 * A filter editor control in which each grid row picks a joining word, a column and a value. The
 * rows are turned into an SQL condition through PytaniaSQL.ObliczWarunek, and into a bracketed
 * text form that UstawWarunek can parse back into rows. The text forms go into a static history
 * shared by every instance. That history is loaded once from a file in the application data
 * folder, rewritten after each addition and listed in the context menu, where a click restores the
 * chosen filter. AddColumns must run before the grid is used, because it fills Kolumny and
 * Lacznik.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Encoding = System.Text.Encoding;
using Environment = System.Environment;

namespace CustomGrid
{
    public partial class Filtr : UserControl
    {
        /// <summary>
        /// Columns offered in the grid; null until AddColumns runs, and then both condition
        /// properties return their empty defaults.
        /// </summary>
        public Kolumna[] Kolumny;
        /// <summary>
        /// The three joining words: Header is the word shown in the grid, SqlColumn is the SQL
        /// operator put into the condition.
        /// </summary>
        private Kolumna[] Lacznik;
        public string Nrprac { get; set; }= "" ;

        /// <summary>
        /// Key is Nrprac, a tab, then the parent's type name followed by the control Name; each
        /// list holds filter texts oldest first.
        /// </summary>
        static Dictionary<string,List<string>>  OstatnieFiltry = new Dictionary<string, List<string>>(); 

        public Filtr()
        {
            InitializeComponent();
            // CellEnter opens combo lists at once; CellEndEdit supplies a default joining word.
            dataGridView1.CellEnter += DataGridView1_CellEnter;
            dataGridView1.CellEndEdit += DataGridView1_CellEndEdit;        
        }

        protected override void OnLoad(EventArgs e)
        {
            // History must be read before the menu is built; the menu stays empty if the control
            // has no parent yet.
            FiltryOdczytaj();
            FiltryUtworzMenu();
            base.OnLoad(e);
        }


        public Filtr(Kolumna[] kolumny) : this()
        {
            AddColumns(kolumny);
        }

        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A row left without a joining word gets the first one, AND; if AddColumns never ran,
            // Lacznik is null and the cell stays null.
            if (dataGridView1.Rows[e.RowIndex].Cells[ColumnLacznik.Index].Value == null)
                dataGridView1.Rows[e.RowIndex].Cells[ColumnLacznik.Index].Value = Lacznik?[0]?.SqlColumn;
            
        }

        private void DataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1, so only real cells qualify.
            var ok = e.RowIndex != -1 && e.ColumnIndex != -1;
            var dataGridView = sender as DataGridView;
            if (dataGridView.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn && ok)
            {
                // BeginEdit creates the editing ComboBox, which must exist before its list can be
                // dropped down.
                dataGridView.BeginEdit(true);
                ((ComboBox) dataGridView.EditingControl).DroppedDown = true;
            }
        }
        /// <summary>
        /// Pobiera aktualne ustawienia filtrów gridu.
        /// </summary>
        public string WarunekSql
        {
            get
            {
                // Reading this property also records the current text form in the history and
                // rewrites the file.
                FiltryDodaj(WarunekTekstowy);

                string warunek = string.Empty;

                if (Kolumny != null)
                {
                    foreach (DataGridViewRow row in dataGridView1.Rows)
                    {
                        // Rows whose value is blank after trimming, or that have no column chosen,
                        // are skipped.
                        if (!row.IsNewRow)
                            if (!string.IsNullOrEmpty(((string) row.Cells[ColumnWartosc.Name].Value)?.Trim()) &&
                                !string.IsNullOrEmpty((string) row.Cells[ColumnKolumna.Name].Value))
                        {
                            // The first condition has no joiner; later ones get theirs, or AND if
                            // it is unset. Rows (a, x) and (OR, b, y) give "(A) OR (B)", with A
                            // and B from ObliczWarunek.
                            if (string.IsNullOrEmpty(warunek))
                                warunek = "(" +PytaniaSQL.ObliczWarunek((string) row.Cells[ColumnKolumna.Name].Value,
                                    (string) row.Cells[ColumnWartosc.Name].Value)+")";
                            else
                                warunek = warunek + " " + (row.Cells[ColumnLacznik.Name].Value??Lacznik[0].SqlColumn) + " (" + PytaniaSQL.ObliczWarunek((string) row.Cells[ColumnKolumna.Name].Value,
                                              (string) row.Cells[ColumnWartosc.Name].Value) + ")";
                        }
                    }
                 }
                // With no usable row the result is "1=1", so it can follow WHERE unchanged.
                if (string.IsNullOrEmpty(warunek)) warunek = "1=1";
                return warunek;
            }
        }

        /// <summary>
        /// Builds "[header]value" for the first row and "[joiner][header]value" for each later one,
        /// e.g. "[Nr dowodu]%%[lub][Nr dowodu]%nrd%"; the value is not trimmed here.
        /// </summary>
        public string WarunekTekstowy
        {
            get
            {
                if (Kolumny == null)
                    return string.Empty;

                string warunek = string.Empty;
                foreach (DataGridViewRow row in dataGridView1.Rows)
                {
                    if(!row.IsNewRow)
                    if (!string.IsNullOrEmpty((string) row.Cells[ColumnWartosc.Name].Value))
                    {
                        if (string.IsNullOrEmpty(warunek))
                            warunek = "[" + (string) row.Cells[ColumnKolumna.Name].FormattedValue + "]" +
                                     (string) row.Cells[ColumnWartosc.Name].Value;
                        else
                            warunek = warunek +
                                      "[" + (string) row.Cells[ColumnLacznik.Name].FormattedValue + "]" +
                                      "[" + (string) row.Cells[ColumnKolumna.Name].FormattedValue + "]" +
                                      (string) row.Cells[ColumnWartosc.Name].Value;
                    }
                }
                return warunek;
            }
        }

        /// <summary>
        /// Pobiera aktualne ustawienia filtrów gridu dla wskazanej tabeli SQL.
        /// Przykład używania:
        /// ((Filtr) grid.FiltrControl).WarunekPoTabeli('p')
        /// </summary>
        public string WarunekPoTabeli(Char coFiltrowac)
        {
            // Scans the condition, tracking parenthesis depth; a top-level group is kept if it
            // contains "(" plus the letter plus ".". For "(p.a=1) AND (q.b=2)" with 'p' the result
            // is "(p.a=1)". When two kept groups are separated only by unkept text, that text,
            // such as " AND ", stays between them.
            string szukamy = coFiltrowac.ToString();
            string result = "";
            char[] szukaj = ("" + WarunekSql + " ").ToCharArray();
            int i = 0;
            int licznik =0;
            int startSub = 0;
            bool addBraces = false;
            while (true)
            {
                if (i + 1 > WarunekSql.Length)
                    break;
                if (szukaj[i] == '(')
                    licznik++;
                if (szukaj[i] == ')') {
                    licznik--;
                    if (licznik == 0) {
                        if (addBraces) {
                            // For the first kept group, the start jumps to its own "(" so that a
                            // joiner in front of it is left out.
                            if (result.Length == 0)
                                startSub = WarunekSql.IndexOf('(', startSub);
                            result += WarunekSql.Substring(startSub, i - startSub + 1);
                            addBraces = false;
                        }
                        startSub = i + 1;
                    }
                }
                // Only a table prefix placed right after an opening parenthesis marks the group.
                if (szukaj[i] == '.' && "(" + szukamy + "." == szukaj[i - 2].ToString() + szukaj[i - 1].ToString() + szukaj[i].ToString())
                    addBraces = true;
                 i++;

            }
            return result;

        }


        public void AddColumns(Kolumna[] kolumny)
        {
            this.Kolumny = kolumny;
            // Existing rows are cleared because their stored values may not match the new column
            // list.
            dataGridView1.Rows.Clear();
            ColumnKolumna.Items.Clear();

            ColumnKolumna.Items.AddRange(kolumny);
            ColumnKolumna.DisplayMember = "Header";
            // Combo cells store SqlColumn and show Header, so cell values are SQL names and
            // joining words.
            ColumnKolumna.ValueMember = "SqlColumn";

            // Order matters: index 0, AND, is the default joiner used in several places.
            Lacznik = new Kolumna[3];
            Lacznik[0] = new Kolumna("i","AND");
            Lacznik[1] = new Kolumna("lub", "OR");
            Lacznik[2] = new Kolumna("bez", "AND NOT");

            ColumnLacznik.Items.Clear();
            ColumnLacznik.Items.AddRange(Lacznik);
            ColumnLacznik.DisplayMember = "Header";
            ColumnLacznik.ValueMember = "SqlColumn";
        }

        
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Ustawia warunki filtru na podstawie tekstu, np. "[Nr dowodu]%%[lub][Nr dowodu]%nrd%"
        /// </summary>
        public void UstawWarunek(string warunek)
        {
            dataGridView1.Rows.Clear();
            // Splitting the example text on ']' gives "[Nr dowodu", "%%[lub", "[Nr dowodu",
            // "%nrd%". Pieces are taken in pairs: a header, then a value that may be followed by
            // the next joining word.
            string[] kolumny = warunek.Split(']');
            if (kolumny.Length < 2)
                return;

            string lacznik = "";
            for (int i = 0; i + 1 < kolumny.Length; i++)
            {
                string[] operatorzy = kolumny[i+1].Split('[');
                string wartosc = operatorzy[0];
                string naglowek = kolumny[i].Split('[')[1];
                bool dodany = false;
                // A header that is not in Kolumny adds no row, and its joining word is still
                // carried to the next pair.
                for (int j = 0; j < Kolumny.Count(); j++)
                {
                    if (Kolumny[j].Header == naglowek)
                    {
                        // The added row goes in above the trailing new-row placeholder, so Count-2
                        // is that row.
                        dataGridView1.Rows.Add(); 
                        dataGridView1.Rows[dataGridView1.Rows.Count-2].Cells[ColumnWartosc.Index].Value = wartosc;
                        dataGridView1.Rows[dataGridView1.Rows.Count-2].Cells[ColumnKolumna.Index].Value = Kolumny[j].SqlColumn;
                        dodany = true;
                        break;
                    }
                }
                // The joining word read in the previous pair is matched by its displayed word; the
                // first row gets none.
                for (int j = 0; dodany && j < Lacznik.Count(); j++)
                {
                    if (Lacznik[j].Header == lacznik)
                    {
                        dataGridView1.Rows[dataGridView1.Rows.Count-2].Cells[ColumnLacznik.Index].Value = Lacznik[j].SqlColumn;
                        break;
                    }
                }

                if (operatorzy.Count() > 1)
                {
                    lacznik = operatorzy[1];
                }
                // Together with the loop's own step, this advances two pieces per pass.
                i++;
            }
        }
        /// <summary>
        /// Dodaje filtr do listy ostatnich filtrów dla klucza <paramref name="key"/>.
        /// Jeśli ostatni zapisany filtr jest taki sam, nie dodaje go ponownie.
        /// Przechowuje najwyżej 30 filtrów.
        /// </summary>
        private static void OstatnieFiltryAdd(string key, string value)
        {
            // Only a repeat of the latest entry is skipped, so an earlier duplicate can still be
            // added; past 30 entries the oldest is dropped. A list is never empty, since it is
            // created with one entry.
            if (OstatnieFiltry.ContainsKey(key))
            {
                if (OstatnieFiltry[key].Last()!=value)
                {
                    OstatnieFiltry[key].Add(value);
                    if (OstatnieFiltry[key].Count > 30)
                        OstatnieFiltry[key].RemoveAt(0);
                }
            }else
            {
                OstatnieFiltry.Add(key,new List<string>());
                OstatnieFiltry[key].Add(value);
            }
        }

        private void FiltryOdczytaj()
        {
            if (OstatnieFiltry.Count() == 0)
            {
                // The history file is csscan\filtry.txt under ApplicationData, in code page 1250,
                // and is created empty if it is missing.
                string appPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),"csscan");
                if (!Directory.Exists(appPath)) Directory.CreateDirectory(appPath);
                using (StreamReader reader = new StreamReader(new FileStream(Path.Combine(appPath, "filtry.txt"), FileMode.OpenOrCreate), Encoding.GetEncoding(1250)))
                {
                    string line;
                     while ((line = reader.ReadLine()) != null)
                    {
                        // At most three parts: the key holds one tab itself, so the first two
                        // parts rebuild it, and tabs inside the filter text are kept.
                        var columns = line.Split(new[] { '\t' }, 3);
                        OstatnieFiltryAdd(columns[0]+"\t"+columns[1], columns[2]);
                    }
                }
            }
        }



        /// <summary>
        /// Dodaje nowy filtr do listy Ostatnie filtry. Wywoływane automatycznie przy wywołaniu na FiltrControl.
        /// </summary>
        public void FiltryDodaj(string warunek)
        {
            // Nothing is recorded without a parent, because the key uses the parent's type name.
            if (string.IsNullOrEmpty(warunek) || Parent==null)
                return;

            OstatnieFiltryAdd(Nrprac + "\t" + Parent.GetType().Name + Name, warunek);

            FiltryUtworzMenu();

            // The whole history for every key is rewritten, in the same tab-separated format that
            // FiltryOdczytaj reads.
            string appPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            using (StreamWriter writer = new StreamWriter(Path.Combine(appPath,"csscan\\filtry.txt"), false, Encoding.GetEncoding(1250)))
            {
                foreach (var zapytanie in OstatnieFiltry.Keys)
                {
                    foreach (var filtr in  OstatnieFiltry[zapytanie])
                        writer.WriteLine(string.Format("{0}\t{1}",zapytanie, filtr));
                }
            }
        }

        private void FiltryUtworzMenu()
        {
            if (Parent == null) return;
            ostatnieFiltryToolStripMenuItem.DropDownItems.Clear();
            if (OstatnieFiltry.ContainsKey(Nrprac + "\t" + Parent.GetType().Name + Name))
            {
                // The newest filter appears first in the menu.
                foreach (var filtr in OstatnieFiltry[Nrprac + "\t" + Parent.GetType().Name + Name].AsEnumerable().Reverse())
                    ostatnieFiltryToolStripMenuItem.DropDownItems.Add(filtr).Click += Filtr_Click;
                
            }
        }

        private void Filtr_Click(object sender, EventArgs e)
        {
            // The item text is a stored text form, parsed back into grid rows.
            UstawWarunek((sender as ToolStripItem).Text);
        }
    }

}
