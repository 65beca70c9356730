/*
 * Copies settings between a SQL Server Compact database and the shared Form1.seta object, in both
 * directions. Constructing sety reads the first stkasyce row and every startmag row, picking the
 * target field for each row by its numeric pomeg key. It then inserts default rows for keys the
 * loop did not fill, and derives control-character strings and vatOdSumy from prawaWpisywanie.
 * update writes the in-memory values back to the same pomeg keys and stkasyce row, so it depends
 * on the constructor having run and created those rows first. setCombo2 separately refills two
 * parallel lists from a range of startmag keys; each method opens and closes its own connection
 * from Form1.seta.connStr.
 */
using CustomGrid;
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;

namespace sklep
{
    /// <summary>
    /// Has no fields of its own. Every value it reads or writes lives in Form1.seta, so its methods
    /// share state only through that object and the database.
    /// </summary>
    public class sety
    {

        /// <summary>
        /// Loads all settings at construction. The stkasyce and startmag reads sit in separate try
        /// blocks, so a failure in the first still lets the second run.
        /// </summary>
        public sety()
        {
            // Form1.seta.connStr must already be set before construction; it is read once here for
            // the connection that both queries use.
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            try
            { connection.Open(); }
            catch (Exception e)
            {
                MessageBox.Show("Brak bazy danych?:" + e.Message, "Błąd");
                // Returning here happens before any field is touched, so a failed open leaves
                // Form1.seta exactly as it was.
                return;
            }
            // One command object serves every statement in the constructor; its CommandText is
            // overwritten before each execution.
            SqlCeCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select * from stkasyce";
            try
            {
                SqlCeDataReader rd = cmd.ExecuteReader();
                // Only the first returned row is read. If the table is empty, Read returns false
                // and the column lookup below throws, which lands in the catch and leaves the
                // stkasyce fields unchanged.
                rd.Read();
                // idStKasyCe becomes the key in update's where clause, so the row read here is the
                // one that gets written back.
                Form1.seta.idStKasyCe = Convert.ToInt32(rd["id"]);
                Form1.seta.nrRap = Convert.ToInt32(rd["nrrap"]);
                Form1.seta.pozRap = Convert.ToInt32(rd["pozrap"]);
                // Convert.ToInt32 throws on a DBNull column value, which ends this block; fields
                // assigned before the failing column keep their new values.
                Form1.seta.nKp = Convert.ToInt32(rd["nkp"]);
                Form1.seta.nKw = Convert.ToInt32(rd["nkw"]);
                // The four counters are kept as the text ToString produces. update splices them
                // unquoted into its stkasyce statement, so they must stay valid numeric SQL
                // literals.
                Form1.seta.dLicz1 = rd["licz1"].ToString();
                Form1.seta.dLicz2 = rd["licz2"].ToString();
                Form1.seta.dLicz3 = rd["licz3"].ToString();
                Form1.seta.dLicz4 = rd["licz4"].ToString();

            }
            catch (Exception e)
            {
                // Execution continues with startmag after this message whatever failed above.
                MessageBox.Show("Błąd otwarcia bazy stkasyce:" + e.Message, "Błąd");
            }
            cmd.CommandText = "SELECT * from startmag";
            cmd.CommandType = System.Data.CommandType.Text;
            try
            {
                SqlCeDataReader rd = cmd.ExecuteReader();
                // Rows whose pomeg matches no case are ignored. If two rows share a pomeg, the one
                // read later overwrites the field set by the earlier one.
                while (rd.Read())
                {
                    // jaka is trimmed once here, so the extra Trim calls in the cases below return
                    // the same text.
                    string co = rd["jaka"].ToString().Trim();
                    // Convert.ToInt32 of pomeg throws on a null or non-numeric key. That ends the
                    // whole loop and jumps to the startmag catch, which also skips all the default
                    // inserts below.
                    switch (Convert.ToInt32(rd["pomeg"]))
                    {
                        #region Sklep
                        case 5000006: Form1.seta.mnoznikPZ = co; break;
                        // Boolean.Parse accepts only True or False text, ignoring case and
                        // surrounding white space. Any other jaka throws and ends the loop in the
                        // same way.
                        case 5000008: Form1.seta._AutoWysylanieZamowienia = Boolean.Parse(co); break;
                        case 5000009: Form1.seta._CzyRozbijacPozycjePZ = Boolean.Parse(co); break;
                        case 6660000: Form1.seta.serio = co; break;
                        case 6660001: Form1.seta.filia = co; break;
                        case 6660002: Form1.seta.magazyn = co; break;
                        case 6660003: Form1.seta.pacz = co; break;
                        case 6660004: Form1.seta.adresIp = co; break;
                        case 6660005: Form1.seta.port = co; break;
                        case 6660006: Form1.seta.prawaWpisywanie = co; break;
                        // Keeps both the text and its decimal form. Empty or non-numeric text
                        // makes Convert.ToDecimal throw, which ends the loop.
                        case 6660007: Form1.seta.cmaxUpust = co.Trim(); Form1.seta.maxUpust = Convert.ToDecimal(Form1.seta.cmaxUpust); break;
                        case 6660008: Form1.seta.tryb = co.Trim(); break;
                        case 6660009: Form1.seta.pre = co.Trim(); break;
                        case 6660010: Form1.seta.akw = co.Trim(); break;
                        case 6660011: Form1.seta.praca = co.Trim(); break;
                        case 6660012: Form1.seta.kontrahenci = co.Trim(); break;
                        case 6660013: Form1.seta.towary = co.Trim(); break;
                        // portBT keeps the text and iportBT the integer form; Convert.ToInt32
                        // throws on empty or non-numeric text.
                        case 6660014: Form1.seta.portBT = co.Trim(); Form1.seta.iportBT = Convert.ToInt32(co.Trim()); break;
                        case 6660015: Form1.seta.adresIp2 = co; break;
                        case 6660101: Form1.seta.warunek1 = co.Trim(); break;
                        case 6660102: Form1.seta.warunek2 = co.Trim(); break;
                        case 6660103: Form1.seta.warunek3 = co.Trim(); break;
                        case 6660104: Form1.seta.warunek4 = co.Trim(); break;
                        case 6660105: Form1.seta.warunek5 = co.Trim(); break;
                        case 6660106: Form1.seta.warunek6 = co.Trim(); break;
                        case 6660111: Form1.seta.rysunek1 = co.Trim(); break;
                        case 6660112: Form1.seta.rysunek2 = co.Trim(); break;
                        case 6660113: Form1.seta.rysunek3 = co.Trim(); break;
                        case 6660114: Form1.seta.rysunek4 = co.Trim(); break;
                        case 6660115: Form1.seta.rysunek5 = co.Trim(); break;
                        case 6660116: Form1.seta.rysunek6 = co.Trim(); break;
                        case 6661001: Form1.seta.nad1 = co.Trim(); break;
                        case 6661002: Form1.seta.nad2 = co.Trim(); break;
                        case 6661003: Form1.seta.nad3 = co.Trim(); break;
                        case 6661004: Form1.seta.nad4 = co.Trim(); break;
                        case 6661005: Form1.seta.nad5 = co.Trim(); break;
                        case 6661006: Form1.seta.nad6 = co.Trim(); break;
                        case 6661007: Form1.seta.nad7 = co.Trim(); break;
                        case 6661008: Form1.seta.nad8 = co.Trim(); break;
                        // Prefixing 0 lets an empty jaka parse as 0 instead of throwing: empty
                        // gives 0, and 12 becomes 012, which is 12. A negative value such as -5
                        // becomes 0-5 and throws.
                        case 6662000: Form1.seta.trasy = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662001: Form1.seta.trasa1 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662002: Form1.seta.trasa2 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662003: Form1.seta.trasa3 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662004: Form1.seta.trasa4 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662005: Form1.seta.trasa5 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662006: Form1.seta.trasa6 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662007: Form1.seta.trasa7 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662008: Form1.seta.trasa8 = Convert.ToInt32("0" + co.Trim()); break;
                        case 6662100: Form1.seta.kontrTrasy = Convert.ToInt32("0" + co.Trim()); break;
                        case 6663000: Form1.seta.jestGPS = Convert.ToInt32("0" + co.Trim()); break;
                        case 6663001: Form1.seta.typygrupy = Convert.ToInt32("0" + co.Trim()); break;
                        case 6663002: Form1.seta.cenwgwsp1 = Convert.ToInt32("0" + co.Trim()); break;
                        #endregion
                    }
                }
                #region update properties if null

                // Runs when the field is still null after the loop, which any present row holding
                // parseable True or False text prevents. The inserted row stores true.ToString(),
                // which is True, the form Boolean.Parse reads back on the next load.
                if (Form1.seta._CzyRozbijacPozycjePZ == null)
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (5000009, 'CzyRozbijacPozycjePZ','000','" + true.ToString() + "')";
                    cmd.ExecuteNonQuery();
                    Form1.seta._CzyRozbijacPozycjePZ = true;
                }

                // Same pattern for key 5000008: a missing row is created holding True, and the
                // field is set to match.
                if (Form1.seta._AutoWysylanieZamowienia == null)
                {
                    cmd.CommandText = "INSERT INTO startmag (pomeg, tresc, nrtpor, jaka) values (5000008, 'AutoWysZamowienia', '000', '" + true.ToString() + "')";
                    cmd.ExecuteNonQuery();
                    Form1.seta._AutoWysylanieZamowienia = true;
                }

                // Like the "!" checks below, this branch also sets the in-memory value, here to
                // "x10".
                if (Form1.seta.mnoznikPZ == null)
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (5000006,'mnoznikPZ','000','x10')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.mnoznikPZ = "x10";
                }

                #endregion

                // A field still equal to "!" after the loop triggers an insert of its default row,
                // and the field gets the same default, so update writes it back unchanged.
                if (Form1.seta.serio == "!")
                {
                    // Inserts are committed one at a time with no transaction. If one throws, the
                    // remaining defaults are skipped and the startmag catch reports it, but rows
                    // already inserted stay in the table.
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660000,'serial','000','0000000000000000')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.serio = "0000000000000000";
                }
                // adresIp and adresIp2 receive the same default host text when their rows are
                // missing.
                if (Form1.seta.adresIp == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660004,'adresip','000','serwer.example')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.adresIp = "serwer.example";
                }
                if (Form1.seta.adresIp2 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660015,'adresip2','000','serwer.example')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.adresIp2 = "serwer.example";
                }
                if (Form1.seta.port == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660005,'port','000','10001')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.port = "10001";
                }
                if (Form1.seta.portBT == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660014,'portBT','000','6')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.portBT = "6";
                }
                if (Form1.seta.prawaWpisywanie == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660006,'prawaWpisywanie','000','1111111111111111111111111111')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.prawaWpisywanie = "1111111111111111111111111111";
                }

                if (Form1.seta.cmaxUpust == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660007,'maxymalny upust','000','0')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.cmaxUpust = "0";
                }
                if (Form1.seta.tryb == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660008,'tryb','000','Sklep')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.tryb = "Sklep";
                }
                if (Form1.seta.pre == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660009,'preseler','000','000')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.pre = "000";
                }
                if (Form1.seta.akw == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660010,'akwizytor','000','000')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.akw = "000";
                }
                if (Form1.seta.praca == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660011,'pracownik','000','0')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.praca = "0";
                }
                // The selection-condition and picture keys get an empty jaka, so their in-memory
                // fields become empty strings rather than staying as the marker.
                if (Form1.seta.kontrahenci == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660012,'watunek wcz. kontr.','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.kontrahenci = "";
                }
                if (Form1.seta.towary == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660013,'warunek wcz. towarów','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.towary = "";
                }
                if (Form1.seta.warunek1 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660101,'warunek selekcji towarów1','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.warunek1 = "";
                }
                if (Form1.seta.warunek2 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660102,'warunek selekcji towarów2','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.warunek2 = "";
                }
                if (Form1.seta.warunek3 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660103,'warunek selekcji towarów3','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.warunek3 = "";
                }
                if (Form1.seta.warunek4 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660104,'warunek selekcji towarów4','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.warunek4 = "";
                }
                if (Form1.seta.warunek5 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660105,'warunek selekcji towarów5','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.warunek5 = "";
                }
                if (Form1.seta.warunek6 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660106,'warunek selekcji towarów6','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.warunek6 = "";
                }
                if (Form1.seta.rysunek1 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660111,'rysunek selekcji towarów1','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.rysunek1 = "";
                }
                if (Form1.seta.rysunek2 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660112,'rysunek selekcji towarów2','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.rysunek2 = "";
                }
                if (Form1.seta.rysunek3 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660113,'rysunek selekcji towarów3','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.rysunek3 = "";
                }
                if (Form1.seta.rysunek4 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660114,'rysunek selekcji towarów4','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.rysunek4 = "";
                }
               
                if (Form1.seta.rysunek6 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660116,'rysunek selekcji towarów6','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.rysunek6 = "";
                }

                if (Form1.seta.rysunek5 == "!")
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6660115,'rysunek selekcji towarów5','000','')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.rysunek5 = "";
                    // The eight header rows 6661001 to 6661008 are created only inside this
                    // branch, with empty jaka, so their creation follows the rysunek5 check rather
                    // than checks on their own keys.
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661001,'nagłówek1','000','')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661002,'nagłówek2','000','')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661003,'nagłówek3','000','')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661004,'nagłówek4','000','')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661005,'nagłówek5','000','')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661006,'nagłówek6','000','')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661007,'nagłówek7','000','')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6661008,'nagłówek8','000','')";
                    cmd.ExecuteNonQuery();
                }
                // Compares trasy with the value it holds when no 6662000 row set it. The branch
                // then creates keys 6662000–6662008, 6662100 and 6663000–6663002 together, with
                // typygrupy defaulting to 1 and the rest to 0, and resets only trasy in memory. A
                // stored jaka of 999999 parses to the same number and also enters this branch.
                if (Form1.seta.trasy == 999999)
                {
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662000,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662001,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662002,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662003,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662004,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662005,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662006,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662007,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662008,'trasy włączone','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6662100,'kontrahenci wg trasy','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6663000,'jestgps','000','0')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6663001,'typygrupy','000','1')";
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "insert into startmag  (pomeg,tresc,nrtpor,jaka) values (6663002,'cenwgwsp1','000','0')";
                    cmd.ExecuteNonQuery();
                    Form1.seta.trasy = 0;
                }

                // The string needs at least 16 characters here and at least 18 on the vatOdSumy
                // line. The default set above has 28. A shorter stored value makes Substring
                // throw, the error is reported as a startmag error, and rd.Close is skipped.
                if (Form1.seta.prawaWpisywanie.Substring(15, 1) == "0" | Form1.seta.prawaWpisywanie.Substring(15, 1) == "1")
                {
                    // Each CHRnn field holds the single character with that code; chrni is ESC, S
                    // and a NUL character, and chrwy is ESC followed by T.
                    Form1.seta.CHR12 = Convert.ToString((char)12);
                    Form1.seta.CHR15 = Convert.ToString((char)15);
                    Form1.seta.CHR18 = Convert.ToString((char)18);
                    Form1.seta.CHR14 = Convert.ToString((char)14);
                    Form1.seta.CHR20 = Convert.ToString((char)20);
                    Form1.seta.chrni = Convert.ToString((char)27) + "S" + Convert.ToString((char)0);
                    Form1.seta.chrwy = Convert.ToString((char)27) + "T";
                }
                // The eighteenth character decides vatOdSumy: 0 gives false, and any other
                // character, including 1, gives true.
                if (Form1.seta.prawaWpisywanie.Substring(17, 1) == "0") Form1.seta.vatOdSumy = false; else Form1.seta.vatOdSumy = true;
                rd.Close();
            }
            catch (Exception e)
            {
                // Any failure in the loop, the default inserts or the prawaWpisywanie checks ends
                // up here. Steps after the failing one do not run, so later defaults, the control
                // strings and vatOdSumy may be left unset.
                MessageBox.Show("Błąd otwarcia bazy startmag:" + e.Message, "Błąd");
            }
            finally
            {
                // Runs after success or failure alike, so the connection is closed whatever
                // happened in the startmag block.
                connection.Close();
            }
        }

        /// <summary>
        /// Rebuilds warunekc and warunekt as parallel lists. For each startmag row with pomeg from
        /// 6701000 to 6701999, jaka goes to warunekc and tresc to warunekt at the same index. The
        /// query has no order by clause, so list order is whatever the engine returns.
        /// </summary>
        public void setCombo2()
        {
            SqlCeConnection connection = new SqlCeConnection(Form1.seta.connStr);
            try
            { connection.Open(); }
            catch (Exception e)
            {
                MessageBox.Show("Brak bazy danych?:" + e.Message, "Błąd");
                // Returning here skips the Clear calls, so a failed open leaves both lists with
                // their previous contents.
                return;
            }
            // The lists are cleared before the query runs. If the query or a read throws
            // afterwards, the lists may be left empty or partly filled.
            Form1.seta.warunekc.Clear();
            Form1.seta.warunekt.Clear();
            SqlCeCommand cmd = connection.CreateCommand();
            cmd.CommandText = "select jaka,tresc from startmag where pomeg >6700999 and pomeg<6702000";
            // The reader runs outside any try, so unlike the constructor a database error here
            // reaches the caller.
            SqlCeDataReader rd = cmd.ExecuteReader();
            while (rd.Read())
            {
                // If jaka reads fine but tresc is null, GetString(1) throws after the Add above.
                // warunekc then ends one item longer than warunekt as the exception propagates.
                Form1.seta.warunekc.Add(rd.GetString(0));
                Form1.seta.warunekt.Add(rd.GetString(1));
            }
            rd.Close();
            // The connection is closed here only when every row was read without an exception.
            connection.Close();

        }

        /// <summary>
        /// Writes each Form1.seta value back to its startmag row by pomeg and the stkasyce counters
        /// to the row read at construction, then makes sure the pacz directory exists. Statements
        /// run one at a time without a transaction; the first exception ends the method, and
        /// updates already executed stay. An UPDATE for a pomeg with no row changes nothing and
        /// raises no error, which is why the constructor's default inserts must have run first.
        /// </summary>
        public void update()
        {
            SqlCeConnection connection = null;

            try
            {
                connection = new SqlCeConnection(Form1.seta.connStr);
                connection.Open();
                SqlCeCommand cmd = connection.CreateCommand();
                // Values are trimmed and single quotes doubled to form a SQL string literal, so
                // O'Neil is written as 'O''Neil'. A null field makes Trim throw, which skips this
                // statement and every later one.
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.serio.Trim().Replace("'", "''") + "' where pomeg=6660000";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.filia.Trim().Replace("'", "''") + "' where pomeg=6660001";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.magazyn.Trim().Replace("'", "''") + "' where pomeg=6660002";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.pacz.Trim().Replace("'", "''") + "' where pomeg=6660003";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.adresIp.Trim().Replace("'", "''") + "' where pomeg=6660004";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.port.Trim().Replace("'", "''") + "' where pomeg=6660005";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.prawaWpisywanie.Trim().Replace("'", "''") + "' where pomeg=6660006";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.cmaxUpust.Trim().Replace("'", "''") + "' where pomeg=6660007";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.tryb.Trim().Replace("'", "''") + "' where pomeg=6660008";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.pre.Trim().Replace("'", "''") + "' where pomeg=6660009";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.akw.Trim().Replace("'", "''") + "' where pomeg=6660010";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.praca.Trim().Replace("'", "''") + "' where pomeg=6660011";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.kontrahenci.Trim().Replace("'", "''") + "' where pomeg=6660012";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.towary.Trim().Replace("'", "''") + "' where pomeg=6660013";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.portBT.Trim().Replace("'", "''") + "' where pomeg=6660014";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.adresIp2.Trim().Replace("'", "''") + "' where pomeg=6660015";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.warunek1.Trim().Replace("'", "''") + "' where pomeg=6660101";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.warunek2.Trim().Replace("'", "''") + "' where pomeg=6660102";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.warunek3.Trim().Replace("'", "''") + "' where pomeg=6660103";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.warunek4.Trim().Replace("'", "''") + "' where pomeg=6660104";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.warunek5.Trim().Replace("'", "''") + "' where pomeg=6660105";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.warunek6.Trim().Replace("'", "''") + "' where pomeg=6660106";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.rysunek1.Trim().Replace("'", "''") + "' where pomeg=6660111";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.rysunek2.Trim().Replace("'", "''") + "' where pomeg=6660112";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.rysunek3.Trim().Replace("'", "''") + "' where pomeg=6660113";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.rysunek4.Trim().Replace("'", "''") + "' where pomeg=6660114";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.rysunek5.Trim().Replace("'", "''") + "' where pomeg=6660115";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.rysunek6.Trim().Replace("'", "''") + "' where pomeg=6660116";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad1.Trim().Replace("'", "''") + "' where pomeg=6661001";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad2.Trim().Replace("'", "''") + "' where pomeg=6661002";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad3.Trim().Replace("'", "''") + "' where pomeg=6661003";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad4.Trim().Replace("'", "''") + "' where pomeg=6661004";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad5.Trim().Replace("'", "''") + "' where pomeg=6661005";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad6.Trim().Replace("'", "''") + "' where pomeg=6661006";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad7.Trim().Replace("'", "''") + "' where pomeg=6661007";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.nad8.Trim().Replace("'", "''") + "' where pomeg=6661008";
                cmd.ExecuteNonQuery();
                // Integer fields need no quote doubling, since their ToString output holds only
                // digits and a possible sign. With trasy equal to 3, this sets jaka to '3' for key
                // 6662000.
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasy.ToString().Trim() + "' where pomeg=6662000";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa1.ToString().Trim() + "' where pomeg=6662001";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa2.ToString().Trim() + "' where pomeg=6662002";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa3.ToString().Trim() + "' where pomeg=6662003";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa4.ToString().Trim() + "' where pomeg=6662004";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa5.ToString().Trim() + "' where pomeg=6662005";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa6.ToString().Trim() + "' where pomeg=6662006";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa7.ToString().Trim() + "' where pomeg=6662007";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.trasa8.ToString().Trim() + "' where pomeg=6662008";
                cmd.ExecuteNonQuery();
                // kontrTrasy goes in as a parameter rather than literal text, on a second command
                // bound to the same open connection.
                SqlCeCommand cmdTrasy = new SqlCeCommand("update startmag set jaka=@jaka where pomeg=6662100", connection);
                cmdTrasy.Parameters.AddWithValue("@jaka", Form1.seta.kontrTrasy.ToString());
                cmdTrasy.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.jestGPS.ToString().Trim() + "' where pomeg=6663000";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.typygrupy.ToString().Trim() + "' where pomeg=6663001";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.cenwgwsp1.ToString().Trim() + "' where pomeg=6663002";
                cmd.ExecuteNonQuery();

                #region update Sklep properties
                // mnoznikPZ is already a string, so ToString returns it as is; quotes are doubled
                // as for the other text fields.
                cmd.CommandText = "update startmag set jaka='" + Form1.seta.mnoznikPZ.ToString().Trim().Replace("'", "''") + "' where pomeg=5000006";
                cmd.ExecuteNonQuery();
                // The flags are concatenated directly. true gives True and false gives False,
                // which Boolean.Parse reads back on the next load.
                cmd.CommandText = "update startmag set jaka='" + Form1.seta._AutoWysylanieZamowienia + "' where pomeg=5000008";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update startmag set jaka='" + Form1.seta._CzyRozbijacPozycjePZ + "' where pomeg=5000009";
                cmd.ExecuteNonQuery();

                #endregion 

                // Numbers go in unquoted, so each licz value must be numeric text such as 12 or 0.
                // An empty string would produce licz1=, and the statement would fail.
                cmd.CommandText = "update stkasyce set nkp=" + Form1.seta.nKp.ToString() + ",nkw=" + Form1.seta.nKw.ToString() + ",licz1=" + Form1.seta.dLicz1 + ",licz2=" + Form1.seta.dLicz2 + ",licz3=" + Form1.seta.dLicz3 + ",licz4=" + Form1.seta.dLicz4 + " where id=" + Form1.seta.idStKasyCe.ToString();
                cmd.ExecuteNonQuery();
                DirectoryInfo di = new DirectoryInfo(Form1.seta.pacz);
                // Create is called only when the directory is missing. An empty or invalid pacz
                // path throws, and the catch reports it like a database error.
                if (!di.Exists) di.Create();


            }
            catch
            {
                // Any exception type lands here, and its message is not shown, so the failing
                // statement is not identified.
                MessageBox.Show("Nie można zapisać danych", "Uwaga!");
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Accepts jdr and returns immediately; a call reads and changes nothing.
        /// </summary>
        public void kory(bool jdr)
        { }
    }
}
