/*
 * Pairs a TypPZ string with an options dictionary. The constructor keeps the caller's dictionary
 * itself, so the caller's later changes show through Opcje.
 */
using System.Collections.Generic;

namespace sklep.objectDO
{
    public class PZOpcjeDO
    {
        public Dictionary<string, string> Opcje;
        public string TypPZ;

        public PZOpcjeDO()
        {
        }
        public PZOpcjeDO(string TypPZ, Dictionary<string, string> opcje)
        {
            Opcje = opcje;
            this.TypPZ = TypPZ;
        }
    }
}
