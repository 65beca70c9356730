/*
 * Three string properties, left null or set through the constructor in the order termin, magazyn,
 * warunek, with no checks.
 */
namespace sklep.objectDO
{
    public class WarunekDO
    {
        public WarunekDO()
        {
        }
        public WarunekDO(string termin, string magazyn, string warunek)
        {
            Termin = termin;
            Magazyn = magazyn;
            Warunek = warunek;
        }
        public string Termin { get; set; }
        public string Magazyn { get; set; }
        public string Warunek { get; set; }
    }
}
