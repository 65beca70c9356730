/*
 * Reads and writes the shop database at Form1.seta.connStr, so seta must be set before any call.
 * Each method opens its own connection and closes it in a finally block. wykonaj runs
 * parameterised statements, odczytaj returns one value as a string, and tabela loads a whole query
 * into a DataTable. pobierzFakture reads the order header with its per-rate totals from zam and
 * its lines from zam1 joined with towary, then the buyer, the payer and the issuer; it uses
 * faktura only for its rate and rounding helpers.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlServerCe;
using sklep.objectDO;
using sklep.Fakturowanie;

namespace sklep
{
    /// <summary>
    /// Typ PZ z jego opcjami, ścieżka PZ i dane wystawcy w bazie programu (Form1.seta.connStr).
    /// Typ i ścieżka są wierszami startmag 5000001 i 5000002, opcje w pzopcje, wystawca w wystawca.
    /// </summary>
    public class bazy
    {
        private void wykonaj(string sql, params object[] wartosci)
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            try
            {
                SqlCeCommand cmd = new SqlCeCommand(sql, connection);
                for (int i = 0; i < wartosci.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, wartosci[i] ?? "");
                cmd.ExecuteNonQuery();
            }
            finally
            {
                connection.Close();
            }
        }

        private string odczytaj(string sql)
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            try
            {
                // ExecuteScalar gives null when no row matches, and Convert.ToString turns that,
                // or a DBNull, into an empty string.
                return Convert.ToString(new SqlCeCommand(sql, connection).ExecuteScalar());
            }
            finally
            {
                connection.Close();
            }
        }

        public void zapiszTypPZ(string typPZ)
        {
            // An update only changes an existing row; without the 5000001 row nothing is saved.
            wykonaj("update startmag set jaka=@p0 where pomeg=5000001", typPZ);
        }

        public string pobierzTypPZ()
        {
            return odczytaj("select jaka from startmag where pomeg=5000001");
        }

        /// <summary>
        /// Typ bez zapisanych opcji wraca z pustym słownikiem opcji.
        /// </summary>
        public PZOpcjeDO pobierzOpcje(string typPZ)
        {
            // The result is created before the query, so a type with no rows keeps an empty
            // dictionary; if two rows share a key, the later one wins.
            PZOpcjeDO opcje = new PZOpcjeDO(typPZ, new Dictionary<string, string>());
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            try
            {
                SqlCeCommand cmd = new SqlCeCommand("select klucz,wartosc from pzopcje where typpz=@typ", connection);
                cmd.Parameters.AddWithValue("@typ", typPZ ?? "");
                SqlCeDataReader rd = cmd.ExecuteReader();
                while (rd.Read())
                    opcje.Opcje[rd.GetString(0)] = rd.GetString(1);
                rd.Close();
            }
            finally
            {
                connection.Close();
            }
            return opcje;
        }

        public void zapiszOpcje(PZOpcjeDO opcje)
        {
            // The type's whole option set is replaced: old rows are deleted, then each pair is
            // inserted over its own connection.
            wykonaj("delete from pzopcje where typpz=@p0", opcje.TypPZ);
            foreach (KeyValuePair<string, string> opcja in opcje.Opcje)
                wykonaj("insert into pzopcje (typpz,klucz,wartosc) values (@p0,@p1,@p2)", opcje.TypPZ, opcja.Key, opcja.Value);
        }

        public void sciezkaPzZapisz(string sciezka)
        {
            wykonaj("update startmag set jaka=@p0 where pomeg=5000002", sciezka);
        }

        public string sciezkaPzPobierz()
        {
            return odczytaj("select jaka from startmag where pomeg=5000002");
        }

        /// <summary>
        /// Bez zapisanego wystawcy zwraca pustego.
        /// </summary>
        public WystawcaDO pobierzWystawce()
        {
            WystawcaDO wystawca = new WystawcaDO();
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            try
            {
                SqlCeDataReader rd = new SqlCeCommand("select * from wystawca", connection).ExecuteReader();
                // Only the first row is read. Note that the constructor takes miasto last, while
                // the insert in zapiszWystawce lists it fourth, so each list must keep its own
                // order.
                if (rd.Read())
                    wystawca = new WystawcaDO(rd["nazwa"].ToString(), rd["nazwa1"].ToString(), rd["nazwa2"].ToString(), rd["ulica"].ToString(), rd["kodpocztowy"].ToString(),
                        rd["telefon"].ToString(), rd["nip"].ToString(), rd["konto"].ToString(), rd["bank"].ToString(), rd["miasto"].ToString());
                rd.Close();
            }
            finally
            {
                connection.Close();
            }
            return wystawca;
        }

        public void zapiszWystawce(WystawcaDO w)
        {
            // Deleting before inserting keeps the table at a single issuer row.
            wykonaj("delete from wystawca");
            wykonaj("insert into wystawca (nazwa,nazwa1,nazwa2,miasto,ulica,kodpocztowy,telefon,nip,konto,bank) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
                w.Nazwa, w.Nazwa1, w.Nazwa2, w.Miasto, w.Ulica, w.KodPocztowy, w.Telefon, w.Nip, w.Konto, w.Bank);
        }

        /// <summary>
        /// Zamówienia do wyboru w oknie głównym, z nazwą nabywcy.
        /// </summary>
        public System.Data.DataTable pobierzZamowienia()
        {
            // The left join keeps orders whose kod has no contractor, with no nazwa.
            return tabela("select zam.id,zam.numer,zam.data,zam.kod,kontrahenci.nazwa from zam left join kontrahenci on kontrahenci.kod=zam.kod order by zam.id");
        }

        /// <summary>
        /// Bez kontrahenta o tym kodzie zwraca pustego, z kodem 0.
        /// </summary>
        public KontrahentDO pobierzKontrahenta(int kod)
        {
            KontrahentDO k = new KontrahentDO();
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            try
            {
                SqlCeCommand cmd = new SqlCeCommand("select * from kontrahenci where kod=@kod", connection);
                cmd.Parameters.AddWithValue("@kod", kod);
                SqlCeDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                    k = new KontrahentDO { kod = kod, kodPlatnika = Convert.ToInt32(rd["kodplatnika"]), nazwa = rd["nazwa"].ToString(), nazwa1 = rd["nazwa1"].ToString(),
                        nazwa2 = rd["nazwa2"].ToString(), miasto = rd["miasto"].ToString(), ulica = rd["ulica"].ToString(), kodPocztowy = rd["kodpocztowy"].ToString(),
                        nip = rd["nip"].ToString(), stzad = Convert.ToDecimal(rd["stzad"]) };
                rd.Close();
            }
            finally
            {
                connection.Close();
            }
            return k;
        }

        /// <summary>
        /// Faktura zamówienia dla FakturaPrint, z tych danych i tak liczona, jak drukuje ją faktura.drukuj.
        /// Płatnikiem jest płatnik nabywcy, a bez osobnego płatnika sam nabywca.
        /// </summary>
        public FakturaDO pobierzFakture(int id)
        {
            // faktura serves only for nvat, which gives the rate for a rate code, and decround.
            faktura f = new faktura();
            FakturaDO fak = new FakturaDO();
            fak.Netto = new Dictionary<string, WartoscVatDO>();
            fak.Vat = new Dictionary<string, WartoscVatDO>();
            fak.Brutto = new Dictionary<string, WartoscVatDO>();
            List<PozycjaDO> pozycje = new List<PozycjaDO>();
            int kod;
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            try
            {
                SqlCeCommand cmd = new SqlCeCommand("select * from zam where id=@id", connection);
                cmd.Parameters.AddWithValue("@id", id);
                SqlCeDataReader rd = cmd.ExecuteReader();
                // The order row with this id is expected to exist; invoice date and sale date are
                // set to the same value.
                rd.Read();
                fak.NumerFaktury = rd["numer"].ToString();
                fak.Data = fak.DataSprzedazy = Convert.ToDateTime(rd["data"]);
                fak.ZaplataDoDnia = Convert.ToDateTime(rd["terminzaplaty"]);
                // "G" is printed as cash and any other value as transfer.
                fak.FormaPlatnosci = rd["formaplatnosci"].ToString() == "G" ? "gotówka" : "przelew";
                fak.Zaplacono = Convert.ToDecimal(rd["zaplata"]);
                kod = Convert.ToInt32(rd["kod"]);
                decimal netto = 0, vat = 0;
                // Stawka 0% i zwolniona nie mają kwoty VAT.
                foreach (string s in new string[] { "A", "B", "C", "D", "E", "0", "Z" })
                {
                    // Each rate code reads its nettoX and vatX columns and is stored under its own
                    // key, and the sums go under "suma" with rate 0. For example, with nettoA 100,
                    // vatA 23, nettoB 50, vatB 4 and the rest 0, suma holds netto 150, VAT 27 and
                    // brutto 177, and DoZaplaty is 177.
                    decimal n = Convert.ToDecimal(rd["netto" + s]);
                    decimal v = s == "0" || s == "Z" ? 0 : Convert.ToDecimal(rd["vat" + s]);
                    kwoty(fak, s, f.nvat(s[0]), n, v);
                    netto += n;
                    vat += v;
                }
                kwoty(fak, "suma", 0, netto, vat);
                // Zaplacono is kept separately and not subtracted here.
                fak.DoZaplaty = netto + vat;
                rd.Close();
                // The lines are the zam1 rows whose idz is this order, each joined to its goods
                // row by idt.
                cmd = new SqlCeCommand("select towary.ind_typ,towary.nazw_mat,towary.pasek,towary.sww,towary.jm,towary.vat,zam1.ilosc,zam1.cena,zam1.upust from zam1,towary where zam1.idt=towary.id and zam1.idz=@id", connection);
                cmd.Parameters.AddWithValue("@id", id);
                rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    // Cena netto po rabacie zaokrąglona, z niej wartość netto, z niej wartość brutto.
                    decimal stawka = f.nvat(Convert.ToChar(rd["vat"]));
                    // The discount is applied before rounding: cena 10.00 with upust 15 gives
                    // decround(8.50). With ilosc 3 and rate 23, the line value is
                    // decround(decround(25.50) × 1.23), so the net value is rounded before gross
                    // is taken.
                    decimal cena = f.decround((100M - Convert.ToDecimal(rd["upust"])) / 100M * Convert.ToDecimal(rd["cena"])).Value;
                    decimal ilosc = Convert.ToDecimal(rd["ilosc"]);
                    // The rate is passed as text; the unit price and line value passed are gross.
                    pozycje.Add(new PozycjaDO(rd["ind_typ"].ToString(), rd["nazw_mat"].ToString(), rd["pasek"].ToString(), rd["sww"].ToString(), rd["jm"].ToString(), ilosc,
                        stawka.ToString(), f.decround(cena * ((100 + stawka) / 100)).Value, f.decround(f.decround(ilosc * cena) * ((100 + stawka) / 100)).Value));
                }
                rd.Close();
            }
            finally
            {
                connection.Close();
            }
            // Contractors are read after the order connection is closed, each over its own
            // connection.
            KontrahentDO k = pobierzKontrahenta(kod);
            KontrahentDO p = pobierzKontrahenta(k.kodPlatnika);
            // A payer code with no contractor yields kod 0, and then the buyer is the payer.
            if (p.kod == 0)
                p = k;
            fak.Platnik = new PlatnikDO { Numer = p.kod.ToString(), Nazwa = p.nazwa, Nazwa1 = p.nazwa1, Nazwa2 = p.nazwa2, Ulica = p.ulica, KodPocztowy = p.kodPocztowy, Nip = p.nip };
            fak.Wystawca = pobierzWystawce();
            // The place of issue is the issuer's city.
            fak.Miasto = fak.Wystawca.Miasto;
            fak.PozycjeFaktury = pozycje.ToArray();
            return fak;
        }

        private void kwoty(FakturaDO fak, string klucz, decimal stawka, decimal netto, decimal vat)
        {
            // The three dictionaries share each key, and brutto is netto plus VAT.
            fak.Netto[klucz] = new WartoscVatDO(stawka, netto);
            fak.Vat[klucz] = new WartoscVatDO(stawka, vat);
            fak.Brutto[klucz] = new WartoscVatDO(stawka, netto + vat);
        }

        /// <summary>
        /// Towary spełniające warunek selekcji (tekst SQL z startmag, dołączany jako where); pusty: wszystkie.
        /// </summary>
        public System.Data.DataTable pobierzTowary(string warunek)
        {
            // The condition is appended as raw SQL text; only "" means no condition, which is what
            // Form1 passes when nothing is selected.
            return tabela("select * from towary" + (warunek == "" ? "" : " where " + warunek));
        }

        private System.Data.DataTable tabela(string sql)
        {
            System.Data.DataTable wynik = new System.Data.DataTable();
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            connection.Open();
            try
            {
                SqlCeDataReader rd = new SqlCeCommand(sql, connection).ExecuteReader();
                // Load reads every row before the reader closes, so the table stays usable after
                // the connection is closed.
                wynik.Load(rd);
                rd.Close();
            }
            finally
            {
                connection.Close();
            }
            return wynik;
        }
    }
}
