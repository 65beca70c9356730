/*
 * Payer fields that FakturaPrint copies into the invoice header and payer block.
 */
namespace sklep.Fakturowanie
{
    public class PlatnikDO
    {
        public string Numer;
        public string Nazwa;
        public string Nazwa1;
        public string Nazwa2;
        public string Ulica;
        public string KodPocztowy;
        public string Nip;
    }
}
