/*
 * A record of eleven public auto-properties with no logic. The empty constructor leaves numbers at
 * zero and strings null, so callers set what they need by property.
 */
namespace sklep.objectDO
{
    public class KontrahentDO
    {
        public int id { get; set; }
        public int kod { get; set; }
        public int kodPlatnika { get; set; }
        public string nazwa { get; set; }
        public string nazwa1 { get; set; }
        public string nazwa2 { get; set; }
        public decimal stzad { get; set; }
        public string miasto { get; set; }
        public string ulica { get; set; }
        public string kodPocztowy { get; set; }
        public string nip { get; set; }

        public KontrahentDO()
        {
        }
    }
}
