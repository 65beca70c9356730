/*
 * Tests Form1 startup and how settings survive saving: the ini file and saved conditions, the PZ
 * type and its options, the stored settings rows read and written through sety, and the setup
 * window. It also tests ini file access and serial number validation. Rows and files are written
 * before Form1, sety or setup is constructed, because construction reads them. Pole reads private
 * fields of the window and form by reflection, so the tests can reach their controls. All tests
 * run in the fresh folder and database from FolderRoboczy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using sklep;
using sklep.Config;
using sklep.objectDO;
using Xunit;

namespace Testy
{
    /// <summary>
    /// Start, ustawienia, zapisane warunki i numer seryjny sklepu, na bazie ze schematu baza.sql
    /// w świeżym folderze roboczym.
    /// </summary>
    public class SklepTesty : FolderRoboczy
    {
        static T Pole<T>(object o, string nazwa)
        {
            // GetField returns null for an unknown field name, so a wrong name throws here instead
            // of returning a default.
            return (T)o.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void StartWczytujeUstawieniaNumerOpcjePzIWarunki()
        {
            File.WriteAllText("e-hurt.ini", "[Main]\nid=AB-CD\n[Gazetka]\nIpAddress=ftp://127.0.0.1:1\n");
            Wykonaj("insert into startmag (pomeg,tresc,nrtpor,jaka) values (6701001,'Grupa A','000','grupa=''A''')");
            // The PZ type and its options are saved before the window is created, so startup loads
            // them into Form1._OpcjeSettings.
            new bazy().zapiszTypPZ("Eldorado 2000");
            new bazy().zapiszOpcje(new PZOpcjeDO("Eldorado 2000", new Dictionary<string, string> { { "NIP", "123" } }));

            Form1 okno = new Form1();

            Assert.Equal("001", Form1.seta.filia);
            Assert.Equal("AB-CD", Form1.serno);
            Assert.Equal("ftp://127.0.0.1:1", Form1.seta._GazetkaSettings.IpAddress);
            Assert.Equal("123", Form1._OpcjeSettings.Opcje["NIP"]);
            ComboBox warunki = Pole<ComboBox>(okno, "comboBoxWarunki");
            // The one saved condition gives exactly one combo entry, its caption. Its condition
            // text goes to warunekc[0].
            Assert.Single(warunki.Items);
            Assert.Equal("Grupa A", warunki.Items[0]);
            Assert.Equal("grupa='A'", Form1.seta.warunekc[0]);
            okno.Dispose();
        }

        /// <summary>
        /// Trzy starty, każdy z zapisem ustawień: pierwszy dopisuje brakujące wiersze (także
        /// prawaWpisywanie) z wartościami domyślnymi, zapis ich nie psuje, a typygrupy i kontrTrasy
        /// przechodzą przez odczyt i zapis.
        /// </summary>
        [Fact]
        public void OdczytDopisujeDomyslneWierszeAZapisJeZachowuje()
        {
            // Removing this row makes the first read add it back with its default value.
            Wykonaj("delete from startmag where pomeg=6660006");
            sety s = null;
            Assert.Null(CustomGridTesty.Modalne(() => s = new sety()));
            Assert.Equal("x10", Form1.seta.mnoznikPZ);
            Assert.True(Form1.seta.vatOdSumy);
            // kontrTrasy is saved through sety, and typygrupy is written straight into row
            // 6663001. Both must survive the next read and write.
            Form1.seta.kontrTrasy = 1;
            s.update();
            Wykonaj("update startmag set jaka='2' where pomeg=6663001");

            Form1.seta = new ustawienia();
            Assert.Null(CustomGridTesty.Modalne(() => s = new sety()));
            s.update();
            Form1.seta = new ustawienia();
            // The third read shows the defaults added by the first read alongside both changed
            // values.
            Assert.Null(CustomGridTesty.Modalne(() => new sety()));
            Assert.Equal("10001", Form1.seta.port);
            Assert.Equal(6, Form1.seta.iportBT);
            Assert.Equal(0, Form1.seta.trasy);
            Assert.Equal(1, Form1.seta.kontrTrasy);
            Assert.Equal(2, Form1.seta.typygrupy);
            Assert.Equal(true, Form1.seta._CzyRozbijacPozycjePZ);
        }

        [Fact]
        public void OknoUstawienZapisujeIPokazujeZapisaneWartosci()
        {
            // Loads the stored settings into Form1.seta before the setup window reads them.
            new sety();
            setup okno = new setup();
            Pole<TextBox>(okno, "tAdresIp").Text = "127.0.0.1";
            Pole<TextBox>(okno, "tbPort").Text = "10002";
            Pole<ComboBox>(okno, "comboBoxMnoznikPz").SelectedItem = "x1";
            Pole<CheckBox>(okno, "checkBoxRozbijajPozycjePZ").Checked = false;
            Pole<ComboBox>(okno, "comboBoxTyp").SelectedItem = "Subiekt -Insert";
            Pole<TextBox>(okno, "textBoxInsertSymbol").Text = "SYM";
            Pole<TextBox>(okno, "textBoxSciezkaPz").Text = folder;
            Pole<TextBox>(okno, "textBoxWystawcaNazwa").Text = "Sklep Łąka";
            okno.zapisz();

            // Settings, options for the saved PZ type, and a new window are all rebuilt from the
            // database. setup_Load is then called by reflection to fill the controls.
            Form1.seta = new ustawienia();
            new sety();
            Form1._OpcjeSettings = new bazy().pobierzOpcje(new bazy().pobierzTypPZ());
            okno = new setup();
            okno.GetType().GetMethod("setup_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(okno, new object[] { okno, EventArgs.Empty });
            Assert.Equal("127.0.0.1", Pole<TextBox>(okno, "tAdresIp").Text);
            Assert.Equal("10002", Pole<TextBox>(okno, "tbPort").Text);
            Assert.Equal("x1", Pole<ComboBox>(okno, "comboBoxMnoznikPz").SelectedItem);
            Assert.False(Pole<CheckBox>(okno, "checkBoxRozbijajPozycjePZ").Checked);
            Assert.Equal("Subiekt -Insert", Pole<ComboBox>(okno, "comboBoxTyp").SelectedItem);
            Assert.True(Pole<Panel>(okno, "panelInsert").Enabled);
            Assert.Equal("SYM", Pole<TextBox>(okno, "textBoxInsertSymbol").Text);
            // The saved PZ path comes back with a trailing backslash added.
            Assert.Equal(folder + "\\", Pole<TextBox>(okno, "textBoxSciezkaPz").Text);
            Assert.Equal("Sklep Łąka", Pole<TextBox>(okno, "textBoxWystawcaNazwa").Text);
            okno.Dispose();
        }

        [Fact]
        public void TypBezZapisanychOpcjiIBrakWystawcy()
        {
            Wykonaj("delete from wystawca");
            // A type with no saved options gives an empty dictionary but still carries the
            // requested type name.
            Assert.Empty(new bazy().pobierzOpcje("CSV").Opcje);
            Assert.Equal("CSV", new bazy().pobierzOpcje("CSV").TypPZ);
            // With the issuer table empty, pobierzWystawce still returns an object, whose name is
            // null.
            Assert.Null(new bazy().pobierzWystawce().Nazwa);
        }

        [Fact]
        public void PlikIniCzytanyIZapisywany()
        {
            string plik = Path.Combine(folder, "e-hurt.ini");
            // Without SerialNumber being set, it reads "xx-xx-xx-xx-xx".
            Assert.Equal("xx-xx-xx-xx-xx", SerialNumberClass.SerialNumber);
            File.WriteAllText(plik, "[Gazetka]\nUser=jan\n");
            SerialNumberClass.SerialNumber = "ZZ-01";
            INI_FILES.INI.SetIniFileString(plik, "Gazetka", "User", "ewa");
            // Writing another key to the ini file does not change the serial number set just
            // before.
            Assert.Equal("ZZ-01", SerialNumberClass.SerialNumber);
            Assert.Equal("ewa", INI_FILES.INI.GetIniFileString(plik, "Gazetka", "User", null));
            // A missing key returns the given default.
            Assert.Equal("brak", INI_FILES.INI.GetIniFileString(plik, "Gazetka", "Password", "brak"));
        }

        [Theory]
        [InlineData("")]
        [InlineData("AB")]
        [InlineData("AB04")]
        [InlineData("ABxx")]
        public void WalidacjaOdrzucaKrotkiINiezgodnyNumer(string numer)
        {
            // Each of the four samples must fail validation.
            Assert.False(SerialNumberClass.walidacjaSerialNo(numer));
        }
    }
}
