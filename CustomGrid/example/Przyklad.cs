/*
 * Builds a demo window around CustomDataGridView. A four-column DataTable is filled either from
 * the first sheet of the file named by the first argument or from four sample rows, then wrapped
 * in a DataView and bound to the grid. The Filtruj button copies filtr.WarunekSql into that view's
 * RowFilter. The save-layout menu event writes the grid's column list into the read-only text box
 * at the bottom. Under Mono the constructor also calls PoprawkiDlaMono, which walks both the
 * grid's columns and the filter's columns, so it must come after SetColumns and AddColumns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomGrid;

namespace Przyklad
{
    /// <summary>
    /// Przykład użycia CustomGrid: grid z menu nagłówków, filtr nad nim i zapis układu.
    /// Uruchomiony z nazwą pliku wczytuje wiersze z pierwszego arkusza tego pliku.
    /// </summary>
    public class OknoPrzykladu : Form
    {
        private DataTable tabela = new DataTable();
        private CustomDataGridView grid = new CustomDataGridView();
        private Filtr filtr = new Filtr();
        private TextBox uklad = new TextBox();

        public OknoPrzykladu(string[] args)
        {
            Text = "Przykład CustomGrid";
            Size = new Size(640, 520);

            tabela.Columns.Add("nazwa");
            tabela.Columns.Add("cena", typeof(decimal));
            tabela.Columns.Add("zaznacz", typeof(int));
            tabela.Columns.Add("jednostka");
            if (args.Length > 0)
            {
                ExcelClass excel = new ExcelClass();
                // The sheet name is the first entry Excel_GetSheets returns, and the rows reach
                // tabela through a reader, so they are loaded into the table that already has the
                // four columns above.
                tabela.Load(excel.ExcelToDataTable(args[0], excel.Excel_GetSheets(args[0])[0]).CreateDataReader());
            }
            else
            {
                tabela.Rows.Add("Jabłka", 3.50m, 0, "kg");
                tabela.Rows.Add("Gruszki", 6.20m, 1, "kg");
                tabela.Rows.Add("Jaja", 0.90m, 0, "szt");
                tabela.Rows.Add("Mleko", 3.10m, 1, "l");
            }

            grid.AutoGenerateColumns = false;
            grid.MenuEnabled = true;
            // Columns are listed explicitly because AutoGenerateColumns is off; the last entry
            // passes a combo-box column type with the allowed units kg, szt and l.
            grid.SetColumns(new List<GridColumnDO>
            {
                new GridColumnDO(0, "nazwa", "Nazwa", "nazwa", 150, 0, 0, true, "DataGridViewTextBox", false),
                new GridColumnDO(1, "cena", "Cena", "cena", 110, 0, Color.LightYellow.ToArgb(), true, "DataGridViewTextBox", true),
                new GridColumnDO(2, "zaznacz", "Zaznacz", "zaznacz", 90, 0, 0, true, "DataGridViewTextBox", false),
                new GridColumnDO(3, "jednostka", "Jednostka", "jednostka", 90, 0, 0, true, "DataGridViewComboBoxColumn", new[] { "kg", "szt", "l" }, false)
            });
            // The grid is bound through a DataView so that RowFilter can be set on it; the Filtruj
            // handler casts DataSource back to DataView and needs it to stay one.
            grid.DataSource = new DataView(tabela);
            // Each column becomes one line of order, name, quoted header and widoczna or ukryta,
            // for example: 1. cena "Cena" widoczna.
            grid.SaveColumnsMenuClicked += (s, e) => uklad.Text = string.Join(Environment.NewLine,
                e.ColumnList.Select(k => k.order + ". " + k.columnName + " \"" + k.columnHeader + "\" " + (k.columnVisible ? "widoczna" : "ukryta")));
            grid.Dock = DockStyle.Fill;

            Button filtruj = new Button { Text = "Filtruj", Dock = DockStyle.Top };
            // The filter text is applied again on each click; an empty WarunekSql clears the
            // view's filter.
            filtruj.Click += (s, e) => ((DataView)grid.DataSource).RowFilter = filtr.WarunekSql;
            // Bez wiersza do dodania AddColumns nie otwiera edycji listy (Mono nie zmienia listy w trakcie edycji).
            filtr.dataGridView1.AllowUserToAddRows = false;
            filtr.AddColumns(new[] { new Kolumna("Nazwa", "nazwa"), new Kolumna("Cena", "cena"), new Kolumna("Jednostka", "jednostka") });
            // Switched back on once the columns are in, so the filter grid again offers its new
            // row.
            filtr.dataGridView1.AllowUserToAddRows = true;
            filtr.Name = "filtr";
            // Type.GetType("Mono.Runtime") is non-null only when running on Mono.
            if (Type.GetType("Mono.Runtime") != null)
                PoprawkiDlaMono();
            filtr.Dock = DockStyle.Top;
            uklad.Multiline = true;
            uklad.ReadOnly = true;
            uklad.Height = 120;
            uklad.ScrollBars = ScrollBars.Vertical;
            uklad.Dock = DockStyle.Bottom;

            // Docking is laid out from the last added control back to the first. So uklad takes
            // the bottom, filtr the top, the button the strip below it, and the grid, added first,
            // fills what is left.
            Controls.Add(grid);
            Controls.Add(filtruj);
            Controls.Add(filtr);
            Controls.Add(uklad);
        }

        /// <summary>
        /// Mono nie pokazuje menu komórek nagłówka, nie rośnie wysokość nagłówków, styl kolumny
        /// nie dziedziczy czcionki i koloru gridu (wydruk ich potrzebuje), a listy w gridzie
        /// filtru pomijają DisplayMember i ValueMember; tu robi to przykład.
        /// </summary>
        private void PoprawkiDlaMono()
        {
            // Right-clicking a header opens that header cell's own menu at the pointer; the null
            // check skips columns that have no menu.
            grid.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Right) grid.Columns[e.ColumnIndex].HeaderCell.ContextMenuStrip?.Show(Cursor.Position); };
            grid.ColumnHeadersHeight = 48;
            foreach (DataGridViewColumn k in grid.Columns)
            {
                k.DefaultCellStyle.Font = grid.Font;
                // Only an empty colour is replaced, so a colour already set on a column stays.
                if (k.DefaultCellStyle.ForeColor.IsEmpty)
                    k.DefaultCellStyle.ForeColor = grid.DefaultCellStyle.ForeColor;
            }
            DataGridView g = filtr.dataGridView1;
            // For column k, lista yields its items as Kolumna when it is a combo-box column and an
            // empty sequence for any other column, so the handlers below do nothing there.
            Func<int, IEnumerable<Kolumna>> lista = k => (g.Columns[k] as DataGridViewComboBoxColumn)?.Items.Cast<Kolumna>() ?? new Kolumna[0];
            g.CellFormatting += (s, e) =>
            {
                // The cell stores the SQL column name and shows the matching header; a stored
                // "cena", for example, is shown as "Cena".
                Kolumna k = lista(e.ColumnIndex).FirstOrDefault(x => x.SqlColumn == e.Value as string);
                if (k != null) { e.Value = k.Header; e.FormattingApplied = true; }
            };
            // Wybrana z listy kolumna lub łącznik trafia do komórki jako nagłówek, bez CellParsing.
            g.CellValueChanged += (s, e) =>
            {
                // A header written into the cell is swapped for its SQL column name, so choosing
                // "Nazwa" stores "nazwa". That write raises CellValueChanged again, but the
                // case-sensitive lookup of "nazwa" among the headers finds nothing, so it stops.
                Kolumna k = lista(e.ColumnIndex).FirstOrDefault(x => x.Header == g[e.ColumnIndex, e.RowIndex].Value as string);
                if (k != null) g[e.ColumnIndex, e.RowIndex].Value = k.SqlColumn;
            };
            // The drop-down of each editing combo box shows the Header of its items.
            g.EditingControlShowing += (s, e) => { if (e.Control is ComboBox) ((ComboBox)e.Control).DisplayMember = "Header"; };
        }

        [STAThread]
        static void Main(string[] args)
        {
            // The command-line arguments go to the window, which uses only the first one, as a
            // file name.
            Application.Run(new OknoPrzykladu(args));
        }
    }
}
