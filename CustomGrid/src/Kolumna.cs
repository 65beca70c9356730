/*
 * Pairs a display header with an SQL column name, both given to the constructor and settable
 * later.
 */
using System;

namespace CustomGrid
{
    public class Kolumna
    {
        public String Header { get; set; }
        public String SqlColumn { get; set; }


        public Kolumna(String header, String sqlcolumn)
        {
            this.Header = header;
            this.SqlColumn = sqlcolumn;
        }
    }
}
