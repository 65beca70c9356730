/*
 * Turns filter text typed for grid columns into SQL WHERE fragments, and builds id lists from a
 * DataTable's selection column. ObliczLinijke splits a line of bracketed column headers,
 * conditions and operator words, maps each header to an SQL column through the Kolumna array, and
 * hands each condition's text to ObliczWarunek, which turns values, ranges and wildcards into
 * OR-joined comparisons. Both methods are static and keep no state between calls, and every value
 * goes into a quoted literal with its single quotes doubled. The GetIdemy overloads collect the id
 * column of rows whose zaznacz value is "0" or "1".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace CustomGrid
{
    public class PytaniaSQL
    {
        /// <summary>
        /// Scans linia one character at a time, collecting a value in sta and emitting a comparison
        /// on each separator. For example, x with "a*,5-9" gives "x like 'a%' or x &gt;='5' and x
        /// &lt;='9'".
        /// </summary>
        public static string ObliczWarunek(string zmienna, string linia)
        {
            // Blank input matches only an empty string rather than producing an empty fragment.
            if (linia.Trim().Length == 0) return zmienna + " = ''";
            string tmp;

            string wyn="";
            string sta="";
            string g1 = "";
            string g0 = "";
            bool zakres = false; bool like = false;

            
            // The trailing comma makes the loop emit the last value, which has no separator of its
            // own.
            linia = linia + ",";
            
            
            for (int i=0; i<linia.Length; i++)
            {
                tmp=linia.Substring(i,1);
                // A pending wildcard takes priority over a range, so "a*-b" becomes one like
                // pattern.
                if (tmp == "," && like)
                {
                    wyn = wyn + g1 + zmienna + " like '" + sta.Replace("'", "''") + "'";
                    sta = "";
                    g1 = " or ";
                    like = false;
                }
                else if (tmp == "," && zakres)
                {
                    // An empty lower bound ("-9") gives only <=, and an empty upper bound ("5-")
                    // gives only >=.
                    if (g0 == "")
                    {
                        wyn = wyn + g1 + zmienna + " <='" + sta.Replace("'", "''") + "'";
                        sta = "";
                        g0 = "";
                        g1 = " or ";
                    }
                    else if (sta == "")
                    {
                        wyn = wyn + g1 + zmienna + " >='" + g0.Replace("'", "''") + "'";
                        sta = "";
                        g0 = "";
                        g1 = " or ";
                    }
                    else
                    {
                        // SQL evaluates AND before OR, so the pair stays one range next to the
                        // other OR terms without parentheses.
                        wyn = wyn + g1 +
                            zmienna + " >='" + g0.Replace("'", "''") + "' and " +
                            zmienna + " <='" + sta.Replace("'", "''") + "'";
                        sta = "";
                        g0 = "";
                        g1 = " or ";
                    }
                    zakres = false;
                }
                else if ((tmp == ",") || (tmp == " "))
                {
                    // For zmienna starting with "concat", the value becomes a case-insensitive
                    // substring match: "ab" becomes upper(...) like '%AB%'.
                    if (zmienna.Length > 5 && zmienna.Substring(0, 6) == "concat")
                    {
                        sta = "%" + sta.ToUpper() + "%";
                        wyn = wyn + g1 + "upper(" + zmienna + ") like '" + sta.Replace("'", "''") + "'";
                    }
                    else { wyn = wyn + g1 + zmienna + " ='" + sta.Replace("'", "''") + "'"; }
                    sta = "";
                    g1 = " or ";
                }
                else if (tmp == "-")
                {
                    // The text before the dash becomes the lower bound, and sta collects the upper
                    // bound until the next comma.
                    zakres = true;
                    g0 = sta;
                    sta = "";
                }
                else if (tmp == "?" || tmp == "_")
                {
                    // Both ? and _ become the SQL single-character wildcard.
                    like = true;
                    sta = sta + "_";
                }
                else if ((tmp == "*") || (tmp == "%"))
                {
                    like = true;
                    sta = sta + "%";
                }
                else 
                    sta = sta + tmp; 
            }
            return wyn;
        }

        /// <summary>
        /// Walks linia as a state machine: "" waits for "[", poczatekWyrazenia reads bracketed
        /// text, and poczatekWarunku collects condition text up to the next "[". For example,
        /// "[A]1[lub][B]x*" gives "([A] ='1') or ([B] like 'x%')" when neither header is in grupy.
        /// </summary>
        public static string ObliczLinijke(string linia, Kolumna[] grupy)
        {
            
            string stan;
            string zawartosc;
            string operator_; string warst="";
            string warunek = "";
            stan = "";
            zawartosc = ""; operator_ = ""; warst = "";
            // The [END] marker flushes the last condition and then stops the loop.
            linia += "[END]";
            for (int i=0; i<linia.Length; i++)
            {
                if (stan == "")
                {
                    if (zawartosc.Length == 0 && linia.Substring(i, 1) != "[")
                    {
                    }
                    else if (zawartosc.Length == 0 && linia.Substring(i, 1) == "[")
                    {
                        stan = "poczatekWyrazenia";
                    }
                }
                else if (stan == "poczatekWyrazenia")
                    if (linia.Substring(i, 1) == "]")
                    {
                        if (zawartosc == "END")
                        {
                            break;
                        }
                        else if (zawartosc == "i" || zawartosc == "lub" || zawartosc == "bez")
                        {
                            stan = "";
                            operator_ = zawartosc;
                            zawartosc = "";
                        }
                        else
                        {
                            stan = "poczatekWarunku";
                        }
                    }
                    else
                    {
                        zawartosc = zawartosc + linia.Substring(i, 1);
                    }
                else if (stan == "poczatekWarunku")
                {
                    if (linia.Substring(i, 1) == "[")
                    {
                        stan = "";
                        bool znaleziona = false;
                        for (int t=0; t<grupy.Length; t++)
                        {
                            // The loop does not break, so if several headers match, the last one's
                            // SqlColumn wins.
                            if (grupy[t].Header == zawartosc)
                            {
                                zawartosc = grupy[t].SqlColumn;
                                znaleziona = true;
                            }
                        }
                        if (!znaleziona)
                            zawartosc = "[" + zawartosc.Replace("]", "]]") + "]";
                        if (operator_.Length > 0)
                        {
                            // Wrapping what has been built so far keeps earlier OR terms from
                            // mixing with the new operator.
                            warst = "(" + warst + ")";
                            string tmp = ObliczWarunek(zawartosc, warunek);
                            warst = warst + (operator_ == "i" ? " and " :
                                                            (operator_ == "lub" ? " or " :
                                                                                  " and not ")) + "(" + tmp + ")";
                        }
                        else
                            warst = ObliczWarunek(zawartosc, warunek);
                        zawartosc = ""; warunek = "";
                        operator_ = ""; stan = "";
                        // Stepping back lets the "[" that ended this condition be read again in
                        // state "" as the start of the next expression.
                        i -= 1;
                    }
                    else
                    {
                        warunek = warunek + linia.Substring(i, 1);
                    }
                }
                
            }
            return warst;
        }

        /// <summary>
        /// A call with only a DataTable binds to this overload, because C# prefers a candidate that
        /// needs no default arguments. It selects rows whose zaznacz is "0".
        /// </summary>
        public static string GetIdemy(DataTable dt)
        {
            string idemy = "";
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i]["zaznacz"].ToString() == "0")
                    idemy += dt.Rows[i]["id"].ToString() + ",";
            if (idemy.Length != 0) idemy = idemy.Remove(idemy.Length - 1);
            idemy = " idd in (" + idemy + ")";
            return idemy;
        }

        /// <summary>
        /// This overload is reached only when korekty is passed explicitly. It selects rows whose
        /// zaznacz is "1" and returns the bare list unless korekty is false.
        /// </summary>
        public static string GetIdemy(DataTable dt,bool korekty=true)
        {
            string idemy = "";
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i]["zaznacz"].ToString() == "1")
                    idemy += dt.Rows[i]["id"].ToString() + ",";
            if (idemy.Length!=0) idemy = idemy.Remove(idemy.Length - 1);
            if (!korekty) idemy = " idd in (" + idemy + ")";
            return idemy;
        }

    }
}
