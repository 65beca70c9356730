/*
 * Main window of the shop program and holder of the static state other classes read. Main creates
 * seta first, because both database creation and the constructor read it, and runs baza.sql when
 * sklep.sdf is missing. The constructor loads the serial number, the options of the stored PZ type
 * and the Gazetka settings from e-hurt.ini. It then builds the controls and fills the selection
 * conditions and the order list. The invoice menu items all work on the order selected in that
 * list: one prints on the serial printer through faktura after filling the static buyer and payer
 * fields, and the other two build a FakturaPrint from bazy.pobierzFakture.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using sklep.objectDO;
using sklep.Config;

namespace sklep
{
    /// <summary>
    /// Główne okno programu; jego statyczne pola są wspólnym stanem wszystkich klas sklepu.
    /// </summary>
    public partial class Form1 : Form
    {
        public static ustawienia seta;
        public static string serno;
        public static PZOpcjeDO _OpcjeSettings;
        public static int drukarka = 1;
        // Nabywca (k) i płatnik (p) drukowanej faktury.
        public static int kKod, kKodpl, pKod;
        public static string kKto, kKto1, kUlica, kKodpocz, kMiasto, kNip;
        public static decimal kStzad;
        public static string pKto, pKto1, pUlica, pMiasto, pNip;

        sety sety;
        Gazetka gazetka;

        public Form1()
        {
            sety = new sety();
            serno = SerialNumberClass.SerialNumber;
            bazy baz = new bazy();
            _OpcjeSettings = baz.pobierzOpcje(baz.pobierzTypPZ());
            // e-hurt.ini is looked up in the current directory.
            string plik = Directory.GetCurrentDirectory() + "\\e-hurt.ini";
            // A missing file, section or key leaves the setting null, since null is passed as the
            // default.
            seta._GazetkaSettings.IpAddress = INI_FILES.INI.GetIniFileString(plik, "Gazetka", "IpAddress", null);
            seta._GazetkaSettings.User = INI_FILES.INI.GetIniFileString(plik, "Gazetka", "User", null);
            seta._GazetkaSettings.Password = INI_FILES.INI.GetIniFileString(plik, "Gazetka", "Password", null);
            // The controls exist only after this call, so everything that fills them comes later.
            InitializeComponent();
            gazetka = new Gazetka();
            Controls.Add(gazetka);
            pokazWarunki();
            dataGridViewZamowienia.DataSource = baz.pobierzZamowienia();
        }

        /// <summary>
        /// Zapisane warunki selekcji: opisy w liście, warunki pod tymi samymi indeksami w seta.warunekc.
        /// </summary>
        private void pokazWarunki()
        {
            sety.setCombo2();
            // The items are cleared first, so repeated calls do not duplicate the list.
            comboBoxWarunki.Items.Clear();
            comboBoxWarunki.Items.AddRange(seta.warunekt.ToArray());
        }

        private void menuItemUstawienia_Click(object sender, EventArgs e)
        {
            new setup().Show(this);
        }

        private void menuItemGazetka_Click(object sender, EventArgs e)
        {
            // The next picture is shown only when getPictureList reports success.
            if (gazetka.getPictureList())
                gazetka.nastepne(this, null);
        }

        private void menuItemZdjecia_Click(object sender, EventArgs e)
        {
            string s = new getfile().GetDir();
            // Any result starting with "!error" is shown as an error; every other string counts as
            // success.
            if (s.StartsWith("!error"))
                MessageBox.Show(s, "Błąd");
            else
                MessageBox.Show("Pobieranie zdjęć zakończone.", "Zdjęcia");
        }

        /// <summary>
        /// Towary wybranego warunku selekcji (bez wybranego: wszystkie); wybrany typ pokazuje labelTyp.
        /// </summary>
        private void menuItemZamowienie_Click(object sender, EventArgs e)
        {
            int i = comboBoxWarunki.SelectedIndex;
            // With nothing selected, SelectedIndex is -1 and the empty condition lists all goods;
            // otherwise the same index picks the SQL text from warunekc.
            ZamowienieNaZadanieWybierzTyp okno = new ZamowienieNaZadanieWybierzTyp(new bazy().pobierzTowary(i < 0 ? "" : seta.warunekc[i]));
            if (okno.ShowDialog(this) == DialogResult.OK)
                labelTyp.Text = okno.WybranyTyp;
        }

        /// <summary>
        /// Faktura zamówienia wybranego w liście na drukarce szeregowej; nabywca z kontrahentów,
        /// płatnik to jego kodplatnika (bez osobnego płatnika pKod 0).
        /// </summary>
        private void menuItemFakturaDrukarka_Click(object sender, EventArgs e)
        {
            bazy baz = new bazy();
            // The kod cell is the buyer code from pobierzZamowienia, so a row must be current.
            // Unlike pobierzFakture, this path leaves pKod 0 when the buyer has no separate payer
            // instead of using the buyer.
            KontrahentDO k = baz.pobierzKontrahenta(Convert.ToInt32(dataGridViewZamowienia.CurrentRow.Cells["kod"].Value));
            KontrahentDO p = baz.pobierzKontrahenta(k.kodPlatnika);
            kKod = k.kod; kKto = k.nazwa; kKto1 = k.nazwa1; kUlica = k.ulica; kKodpocz = k.kodPocztowy; kMiasto = k.miasto; kNip = k.nip; kKodpl = k.kodPlatnika; kStzad = k.stzad;
            pKod = p.kod; pKto = p.nazwa; pKto1 = p.nazwa1; pUlica = p.ulica; pMiasto = p.miasto; pNip = p.nip;
            new faktura().drukuj(wybraneZamowienie());
        }

        private int wybraneZamowienie()
        {
            // The id cell holds zam.id, the key both invoice paths pass on.
            return Convert.ToInt32(dataGridViewZamowienia.CurrentRow.Cells["id"].Value);
        }

        private void menuItemFakturaPodglad_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog podglad = new PrintPreviewDialog();
            podglad.Document = new Fakturowanie.FakturaPrint(new bazy().pobierzFakture(wybraneZamowienie()));
            podglad.ShowDialog(this);
        }

        /// <summary>
        /// Ta sama faktura od razu na drukarce domyślnej (przycisk drukowania w podglądzie Mono nie drukuje).
        /// </summary>
        private void menuItemFakturaDrukuj_Click(object sender, EventArgs e)
        {
            new Fakturowanie.FakturaPrint(new bazy().pobierzFakture(wybraneZamowienie())).Print();
        }

        /// <summary>
        /// Tworzy bazę programu ze schematu baza.sql, polecenie po poleceniu.
        /// </summary>
        public static void utworzBaze()
        {
            SqlCeConnection connection = new SqlCeConnection(seta.connStr);
            connection.Open();
            // The script is split at every semicolon and blank pieces, such as the one after the
            // last statement, are skipped, so no statement may contain a semicolon itself.
            foreach (string polecenie in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "baza.sql")).Split(';'))
                if (polecenie.Trim().Length > 0)
                    new SqlCeCommand(polecenie, connection).ExecuteNonQuery();
            connection.Close();
        }

        [STAThread]
        static void Main()
        {
            seta = new ustawienia();
            // sklep.sdf is checked in the current directory, while baza.sql is read from the
            // program's base directory.
            if (!File.Exists("sklep.sdf"))
                utworzBaze();
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
