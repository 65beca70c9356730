/*
 * One invoice line as public fields; FakturaPrint fills one printed row from each.
 */
namespace sklep.Fakturowanie
{
    public class PozycjaDO
    {
        public string Typ;
        public string Nazwa;
        public string Pasek;
        public string PKWiU;
        public string JM;
        public decimal Ilosc;
        public string VAT;
        public decimal CenaJedn;
        public decimal WartoscBrutto;


        /// <summary>
        /// Copies all nine arguments in order. VAT stays text and prints in a three-column field.
        /// </summary>
        public PozycjaDO(string Typ, string Nazwa, string Pasek, string PKWiU, string JM, decimal Ilosc, string VAT, decimal CenaJedn, decimal WartoscBrutto)
        {
            this.Typ = Typ;
            this.Nazwa = Nazwa;
            this.Pasek = Pasek;
            this.PKWiU = PKWiU;
            this.JM = JM;
            this.Ilosc = Ilosc;
            this.VAT = VAT;
            this.CenaJedn = CenaJedn;
            this.WartoscBrutto = WartoscBrutto;
        }

        /// <summary>
        /// Leaves strings null, which print as blanks, and amounts at zero.
        /// </summary>
        public PozycjaDO()
        {
        }
    }
}
