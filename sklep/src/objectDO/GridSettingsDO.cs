/*
 * A settings record of thirteen public fields with no logic. It is built empty and filled field by
 * field, or built all at once through the positional constructor.
 */
namespace sklep.objectDO
{
    public class GridSettingsDO
    {
        public int kolejnosc;
        public string ggrid;
        public string gfield;
        public string gheader;
        public string gsource;
        public int gwidth;
        public int gfkolor;
        public int gbkolor;
        public bool aktywny;
        public string gform;
        public string gmenu;
        public string gproc;
        public string gwith;

        public GridSettingsDO()
        {
        }

        /// <summary>
        /// Copies each argument into the field of the same name, in declaration order. Nothing is
        /// checked, so callers must keep the argument order exact.
        /// </summary>
        public GridSettingsDO(int kolejnosc, string ggrid, string gfield, string gheader, string gsource, int gwidth, int gfkolor, int gbkolor, bool aktywny, string gform, string gmenu, string gproc, string gwith)
        {
            this.kolejnosc = kolejnosc;
            this.ggrid = ggrid;
            this.gfield = gfield;
            this.gheader = gheader;
            this.gsource = gsource;
            this.gwidth = gwidth;
            this.gfkolor = gfkolor;
            this.gbkolor = gbkolor;
            this.aktywny = aktywny;
            this.gform = gform;
            this.gmenu = gmenu;
            this.gproc = gproc;
            this.gwith = gwith;
        }
    }
}
