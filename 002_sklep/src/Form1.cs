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
            string plik = Directory.GetCurrentDirectory() + "\\e-hurt.ini";
            seta._GazetkaSettings.IpAddress = INI_FILES.INI.GetIniFileString(plik, "Gazetka", "IpAddress", null);
            seta._GazetkaSettings.User = INI_FILES.INI.GetIniFileString(plik, "Gazetka", "User", null);
            seta._GazetkaSettings.Password = INI_FILES.INI.GetIniFileString(plik, "Gazetka", "Password", null);
            InitializeComponent();
            gazetka = new Gazetka();
            Controls.Add(gazetka);
            pokazWarunki();
        }

        /// <summary>
        /// Zapisane warunki selekcji: opisy w liście, warunki pod tymi samymi indeksami w seta.warunekc.
        /// </summary>
        private void pokazWarunki()
        {
            sety.setCombo2();
            comboBoxWarunki.Items.Clear();
            comboBoxWarunki.Items.AddRange(seta.warunekt.ToArray());
        }

        private void menuItemUstawienia_Click(object sender, EventArgs e)
        {
            new setup().ShowDialog(this);
        }

        /// <summary>
        /// Tworzy bazę programu ze schematu baza.sql, polecenie po poleceniu.
        /// </summary>
        public static void utworzBaze()
        {
            SqlCeConnection connection = new SqlCeConnection(seta.connStr);
            connection.Open();
            foreach (string polecenie in File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "baza.sql")).Split(';'))
                if (polecenie.Trim().Length > 0)
                    new SqlCeCommand(polecenie, connection).ExecuteNonQuery();
            connection.Close();
        }

        [STAThread]
        static void Main()
        {
            seta = new ustawienia();
            if (!File.Exists("sklep.sdf"))
                utworzBaze();
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
