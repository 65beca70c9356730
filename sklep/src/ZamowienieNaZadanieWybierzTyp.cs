/*
 * Modal picker that shows the given goods table in a read-only grid; choosing a row stores its
 * ind_typ value in WybranyTyp and closes with OK, while Anuluj closes with Cancel.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data;
using CustomGrid;

namespace sklep
{
    public partial class ZamowienieNaZadanieWybierzTyp : Form
    {

        public ZamowienieNaZadanieWybierzTyp(DataTable towary)
        {
            InitializeComponent();
            dataGridView1.DataSource = towary;
            dataGridView1.AutoGenerateColumns = false;
        }
        public string WybranyTyp = "";

        private void buttonWybierz_Click(object sender, EventArgs e)
        {
            // With no row selected the click does nothing and WybranyTyp keeps its previous value.
            if (dataGridView1.SelectedRows.Count > 0)
            {
                // Looking the cell up by column name keeps this correct after the user reorders
                // columns.
                WybranyTyp = dataGridView1["ind_typ", dataGridView1.SelectedRows[0].Index].Value.ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void buttonAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

    }
}
