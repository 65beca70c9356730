using System.Collections.Generic;
using System.IO;
using sklep.objectDO;

namespace sklep
{
    /// <summary>
    /// Ustawienia programu, wspólne dla wszystkich okien jako Form1.seta. Wartości początkowe są
    /// tymi, które sprawdza sety: "!" to ustawienie jeszcze nie odczytane z bazy, null dla
    /// mnoznikPZ i obu flag, 999999 dla trasy.
    /// </summary>
    public class ustawienia
    {
        public string connStr = "Data Source=" + Path.Combine(Directory.GetCurrentDirectory(), "sklep.sdf");

        public int idStKasyCe, nrRap, pozRap, nKp, nKw;
        public string dLicz1 = "0", dLicz2 = "0", dLicz3 = "0", dLicz4 = "0";

        public string mnoznikPZ = null;
        public bool? _AutoWysylanieZamowienia = null;
        public bool? _CzyRozbijacPozycjePZ = null;

        public string serio = "!", filia = "!", magazyn = "!", pacz = "!", adresIp = "!", adresIp2 = "!", port = "!", portBT = "!";
        public string prawaWpisywanie = "!", cmaxUpust = "!", tryb = "!", pre = "!", akw = "!", praca = "!", kontrahenci = "!", towary = "!";
        public decimal maxUpust;
        public int iportBT = 6;
        public string warunek1 = "!", warunek2 = "!", warunek3 = "!", warunek4 = "!", warunek5 = "!", warunek6 = "!";
        public string rysunek1 = "!", rysunek2 = "!", rysunek3 = "!", rysunek4 = "!", rysunek5 = "!", rysunek6 = "!";
        public string nad1 = "", nad2 = "", nad3 = "", nad4 = "", nad5 = "", nad6 = "", nad7 = "", nad8 = "";
        public int trasy = 999999, trasa1, trasa2, trasa3, trasa4, trasa5, trasa6, trasa7, trasa8;
        public int kontrTrasy, jestGPS, typygrupy = 1, cenwgwsp1;

        // Znaki sterujące drukarki; sety ustawia je, gdy pozwala na to prawaWpisywanie.
        public string CRLF = "\r\n", CHR13 = "\r";
        public string CHR12 = "", CHR14 = "", CHR15 = "", CHR18 = "", CHR20 = "", chrni = "", chrwy = "";
        public string strKodowa = "";
        public string pfak2 = "", pfak3 = "", pfak4 = "";
        public bool vatOdSumy;

        // Zapisane warunki selekcji: warunekc to warunki, warunekt ich opisy.
        public List<string> warunekc = new List<string>();
        public List<string> warunekt = new List<string>();

        public GazetkaDO _GazetkaSettings = new GazetkaDO();
    }
}
