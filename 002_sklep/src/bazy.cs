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
                return Convert.ToString(new SqlCeCommand(sql, connection).ExecuteScalar());
            }
            finally
            {
                connection.Close();
            }
        }

        public void zapiszTypPZ(string typPZ)
        {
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
            wykonaj("delete from wystawca");
            wykonaj("insert into wystawca (nazwa,nazwa1,nazwa2,miasto,ulica,kodpocztowy,telefon,nip,konto,bank) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9)",
                w.Nazwa, w.Nazwa1, w.Nazwa2, w.Miasto, w.Ulica, w.KodPocztowy, w.Telefon, w.Nip, w.Konto, w.Bank);
        }
    }
}
