/*
 * Six public fields for one record, left at their defaults by the empty constructor.
 */
using System;

namespace sklep.objectDO
{
    public class ZamowieDO
    {
        public int Id;
        public int idid;
        public string Numer;
        public DateTime Data;
        public int kodKth;
        public string waluta;
        public ZamowieDO()
        {
        }
    }
}
