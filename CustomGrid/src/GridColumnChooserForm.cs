/*
 * Lets the user edit each grid column's visibility and header in a two-column list. Setting
 * Kolumny fills one row per column in collection order, and the OK handler writes row i back to
 * column i of that same collection. Kolumny must therefore be set before the dialog is shown.
 * Anuluj leaves the columns as they were, since only the OK handler writes to them.
 */
using System;
using System.Windows.Forms;

namespace CustomGrid
{
    /// <summary>
    /// Okno "Edytuj układ": widoczność i nagłówek każdej kolumny gridu. OK przenosi zmiany do
    /// kolumn, Anuluj niczego nie zmienia.
    /// </summary>
    public partial class GridColumnChooserForm : Form
    {
        private DataGridViewColumnCollection _Kolumny;
        public DataGridViewColumnCollection Kolumny
        {
            get
            {
                return _Kolumny;
            }
            set
            {
                _Kolumny = value;
                // Rows are cleared first, so assigning Kolumny again does not duplicate them.
                dataGridView1.Rows.Clear();
                foreach (DataGridViewColumn kol in value)
                    dataGridView1.Rows.Add(kol.Visible, kol.HeaderText);
            }
        }

        public GridColumnChooserForm()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell still being edited, so its new value is read below.
            dataGridView1.EndEdit();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                _Kolumny[row.Index].Visible = (bool)row.Cells[ColumnWidoczna.Index].Value;
                _Kolumny[row.Index].HeaderText = (string)row.Cells[ColumnNaglowek.Index].Value;
            }
        }
    }
}
