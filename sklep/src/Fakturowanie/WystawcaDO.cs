/*
 * Issuer details as public fields. FakturaPrint fits the name lines, street, postal code, phone,
 * NIP and account into 40 columns each.
 */
namespace sklep.Fakturowanie
{
    public class WystawcaDO
    {
        public string Nazwa;
        public string Nazwa1;
        public string Nazwa2;
        public string Miasto;
        public string Ulica;
        public string KodPocztowy;
        public string Telefon;
        public string Nip;
        public string Konto;
        public string Bank;
        /// <summary>
        /// Leaves every field null.
        /// </summary>
        public WystawcaDO()
        {
        }
        /// <summary>
        /// Miasto comes last, after Bank, unlike the field order, so positional callers must follow
        /// this parameter order.
        /// </summary>
        public WystawcaDO(string Nazwa, string Nazwa1, string Nazwa2, string Ulica, string KodPocztowy, string Telefon, string Nip, string Konto, string Bank, string Miasto)
        {
            this.Nazwa = Nazwa;
            this.Nazwa1 = Nazwa1;
            this.Nazwa2 = Nazwa2;
            this.Ulica = Ulica;
            this.KodPocztowy = KodPocztowy;
            this.Telefon = Telefon;
            this.Nip = Nip;
            this.Konto = Konto;
            this.Bank = Bank;
            this.Miasto = Miasto;
        }
    }
}
