/*
 * Pairs a rate with an amount. FakturaPrint prints wartoscVat as the amount and stawkaVat followed
 * by %.
 */
namespace sklep.objectDO
{
    public class WartoscVatDO
    {
        public decimal stawkaVat;
        public decimal wartoscVat;

        public WartoscVatDO()
        {
        }
        public WartoscVatDO(decimal stawkaVat, decimal wartoscVat)
        {
            this.stawkaVat = stawkaVat;
            this.wartoscVat = wartoscVat;
        }

    }
}
