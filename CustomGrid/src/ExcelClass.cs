/*
 * Exports a DataGridView to Excel through COM interop, and reads sheet names, header rows and data
 * back out of a workbook. One export fills a new workbook with a single bulk array write; the
 * other writes a semicolon-delimited CSV file and opens it in Excel. Both exports walk columns in
 * display order through NastepnaKolumna, optionally skipping hidden ones, keep only the first line
 * of multi-line headers, and cut long values to _MAX_LENGHT characters. The export path keeps the
 * Excel application, workbook and first worksheet in instance fields set by Create or Open, and
 * leaves Excel visible. Each import method starts its own Excel instance, opens the file, reads it
 * and quits.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;

namespace CustomGrid
{
    public class ExcelClass
    {
        /// <summary>
        /// Passed for optional COM arguments left at their defaults, as in Close.
        /// </summary>
        readonly object misValue = Missing.Value;

        /// <summary>
        /// Set by Create or Open and replaced on every export; Close works on whatever the last of
        /// those calls stored, so it needs one of them to have run first.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application xlApp;
        private Workbook xlWorkBook;
        private Worksheet xlWorkSheet;

        /// <summary>
        /// Row cap for the Excel export: a grid with 10000 rows passes and 10001 throws. It is
        /// public and static, so changing it affects every instance.
        /// </summary>
        public static int _MAX_DATA = 10000;
        /// <summary>
        /// Values of this length or longer are cut to their first _MAX_LENGHT characters in both
        /// exports, e.g. a 5000-character note keeps 3000.
        /// </summary>
        public static int _MAX_LENGHT = 3000;

        /// <summary>
        /// Headers go cell by cell into row 1. Data is gathered into an array and written below
        /// them with one Value2 assignment, so the data costs one COM call instead of one per cell.
        /// Returns true or throws, and leaves Excel open with the workbook unsaved.
        /// </summary>
        public bool DataGridViewToExcel_Fast(DataGridView dgv, bool tylkoWidoczne = true)
        {
            // Counts grid rows, not DefaultView rows; the CSV export has no such check.
            if (dgv.Rows.Count > _MAX_DATA)
                throw new ArgumentException("Data to large.");

            Create();

            // Text format is set on every cell before any value is written, so strings such as 007
            // stay as typed instead of becoming numbers.
            xlWorkSheet.Cells.NumberFormat = "@";

            // Output column number, counted only over exported columns, so it differs from
            // kol.Index when columns are hidden or reordered.
            Int32 nrKol = 0;

            DataGridViewColumn kol = NastepnaKolumna(dgv, null, tylkoWidoczne);
            // Indexed [row, output column] and sized for all grid columns, of which only the first
            // nrKol get filled.
            object[,] values = new object[dgv.Rows.Count, dgv.Columns.Count];
            while (kol != null)
            {
                // Only the first line of a multi-line header is kept, e.g. Amount followed by a
                // NewLine and (net) becomes Amount.
                if (kol.HeaderText.Contains(Environment.NewLine))
                    xlWorkSheet.Cells[1, nrKol + 1] = kol.HeaderText.Substring(0, kol.HeaderText.IndexOf(Environment.NewLine)).Trim();
                else
                    xlWorkSheet.Cells[1, nrKol + 1] = kol.HeaderText.Trim();

                // When hidden columns are exported too, the headers of visible ones are coloured
                // dark blue so the two sets can be told apart.
                if (!tylkoWidoczne && kol.Visible == true)
                {
                    Range header = (Range)xlWorkSheet.Cells[1, nrKol + 1];
                    header.get_Characters(0, Type.Missing).Font.Color = ColorTranslator.ToOle(Color.DarkBlue);
                }

                // A DataTable source is read through its DefaultView by column name. Any other
                // source, or an unbound grid, is read through the grid's cells by column index.
                if (dgv.DataSource is System.Data.DataTable)
                {
                    System.Data.DataTable dt = (System.Data.DataTable)dgv.DataSource;

                    for (int i = 0; i < dt.DefaultView.Count; i++)
                    {
                        // Reads the rows the grid shows (the table's default view, without filtered
                        // out or deleted rows) by DataPropertyName, so a column with no matching
                        // data property throws here.
                        String value = dt.DefaultView[i][kol.DataPropertyName].ToString();
                        // Only long values are turned into strings. Shorter ones keep the original
                        // object, so numbers and dates reach Excel with their types.
                        if (value.Length >= _MAX_LENGHT)
                            values[i, nrKol] = value.Substring(0, _MAX_LENGHT);
                        else
                            values[i, nrKol] = dt.DefaultView[i][kol.DataPropertyName];
                    }
                }
                else
                {
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        // A null cell leaves its array slot null, which writes an empty cell.
                        String value = dgv[kol.Index, i].Value?.ToString();

                        if (value != null)
                            if (value.Length >= _MAX_LENGHT)
                                values[i, nrKol] = value.Substring(0, _MAX_LENGHT);
                            else
                                values[i, nrKol] = dgv[kol.Index, i].Value;
                    }
                }

                nrKol++;
                kol = NastepnaKolumna(dgv, kol, tylkoWidoczne);
            }

            // Name of the last filled column. Example: 3 columns and 10 grid rows give A2:C11, the
            // block under the headers.
            string columnstring = ExcelColumnName(nrKol);
            string range = String.Format("A2:{0}{1}", columnstring, dgv.Rows.Count + 1);
            xlWorkSheet.get_Range(range).Value2 = values;

            // Excel is handed to the user while the COM objects stay referenced in the fields.
            xlApp.Visible = true;
            return true;
        }

        /// <summary>
        /// Writes a header line and one line per row to a new CSV file under the application's
        /// Excel folder, then opens it in Excel. Header and truncation rules match the Excel
        /// export, but every value is written as quoted text.
        /// </summary>
        public bool DataGridViewToCsv(DataGridView dgv, bool tylkoWidoczne = true)
        {
            string dir = Path.Combine(System.Windows.Forms.Application.StartupPath, "Excel");
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);

            // Named by local time to the second; the writer overwrites, so two exports in the same
            // second end up in one file.
            string plikCsv = Path.Combine(dir, DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
            using (StreamWriter writer = new StreamWriter(plikCsv, false, Encoding.Default))
            {
                var kol = NastepnaKolumna(dgv, null, tylkoWidoczne);
                while (kol != null)
                {
                    // Every field, the last one included, is quoted and followed by a semicolon,
                    // so each line ends with ;.
                    if (kol.HeaderText.Contains(Environment.NewLine))
                        writer.Write("\"" + kol.HeaderText.Substring(0, kol.HeaderText.IndexOf(Environment.NewLine)).Trim() + "\";");
                    else
                        writer.Write("\"" + kol.HeaderText.Trim() + "\";");

                    kol = NastepnaKolumna(dgv, kol, tylkoWidoczne);
                }
                writer.WriteLine();

                if (dgv.DataSource is System.Data.DataTable)
                {
                    System.Data.DataTable dt = (System.Data.DataTable)dgv.DataSource;

                    // Columns are walked again from the first for every row, so each row follows
                    // the header order.
                    for (int i = 0; i < dt.DefaultView.Count; i++)
                    {
                        kol = NastepnaKolumna(dgv, null, tylkoWidoczne);
                        while (kol != null)
                        {
                            // Embedded quotes are doubled, so the value say "hi" is written as
                            // "say ""hi""";.
                            String value = dt.DefaultView[i][dgv.Columns[kol.Index].DataPropertyName].ToString();
                            if (value.Length >= _MAX_LENGHT)
                                writer.Write("\"" + value.Substring(0, _MAX_LENGHT).Replace("\"", "\"\"") + "\";");
                            else
                                writer.Write("\"" + dt.DefaultView[i][dgv.Columns[kol.Index].DataPropertyName].ToString().Replace("\"", "\"\"") + "\";");
                            kol = NastepnaKolumna(dgv, kol, tylkoWidoczne);
                        }
                        writer.WriteLine();
                    }
                }
                else
                {
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        kol = NastepnaKolumna(dgv, null, tylkoWidoczne);
                        while (kol != null)
                        {
                            String value = Convert.ToString(dgv[kol.Index, i].Value);
                            // Convert.ToString turns a null value into an empty string, so an
                            // empty cell becomes "". Embedded quotes are doubled here too.
                            if (value.Length >= _MAX_LENGHT)
                                writer.Write("\"" + value.Substring(0, _MAX_LENGHT).Replace("\"", "\"\"") + "\";");
                            else
                                writer.Write("\"" + value.Replace("\"", "\"\"") + "\";");
                            kol = NastepnaKolumna(dgv, kol, tylkoWidoczne);
                        }
                        writer.WriteLine();
                    }
                }
            }

            // The using block has already flushed and closed the file by this point, so Excel can
            // open it. Excel stays open on it after the method returns.
            Open(plikCsv);
            return true;
        }

        /// <summary>
        /// The column after kol (the first when kol is null) in display order, only visible ones
        /// when tylkoWidoczne: what Columns.GetFirstColumn/GetNextColumn give on .NET, which Mono
        /// leaves unimplemented (they return null there).
        /// </summary>
        private static DataGridViewColumn NastepnaKolumna(DataGridView dgv, DataGridViewColumn kol, bool tylkoWidoczne)
        {
            DataGridViewColumn wynik = null;
            // Keeps the lowest DisplayIndex above kol's. Example: with display indexes 0, 2 and 5
            // and kol at 2, the result is the column at 5. Each call scans all columns, so walking
            // n columns costs n² checks.
            foreach (DataGridViewColumn k in dgv.Columns)
                if ((!tylkoWidoczne || k.Visible) && (kol == null || k.DisplayIndex > kol.DisplayIndex) && (wynik == null || k.DisplayIndex < wynik.DisplayIndex))
                    wynik = k;
            return wynik;
        }

        /// <summary>
        /// Turns a 1-based column number into letters, base 26 with no zero digit. Example 28: (27
        /// % 26) + 65 gives B, then 27 / 26 = 1 gives A, so the result is AB.
        /// </summary>
        private String ExcelColumnName(Int32 columnIndex)
        {
            if (columnIndex <= 26)
                return ((char)(columnIndex + 64)).ToString();
            else
            {
                // Subtracting 1 before dividing keeps Z as the last digit instead of carrying. For
                // 52, 51 % 26 = 25 gives Z and 51 / 26 = 1 gives A, so the result is AZ.
                char nextLetter = (char)(((columnIndex - 1) % 26) + 65);
                String retVal = ExcelColumnName((columnIndex - 1) / 26);
                return retVal + nextLetter;
            }
        }

        private void Create() // new empty Excel document
        {
            // Starts a new Excel instance on each call and overwrites any earlier references held
            // in the fields.
            xlApp = new Microsoft.Office.Interop.Excel.Application();
            xlWorkBook = xlApp.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet); // nowy arkusz jest utworzony w szablonie roboczym.
            xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(1);
        }

        private void Open(string file)
        {
            xlApp = new Microsoft.Office.Interop.Excel.Application();

            // Opened read-only with ; as the delimiter, the separator DataGridViewToCsv writes.
            xlWorkBook = xlApp.Workbooks.Open(file, 0, true, 6, "", "", true, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, ";", false, false, 0, true, 1, 0);

            xlWorkSheet = (Worksheet)xlWorkBook.Worksheets.get_Item(1);

            xlApp.Visible = true;
        }

        /// <summary>
        /// Saves and closes the workbook and quits Excel, then releases the worksheet, workbook and
        /// application in that order, children before parents.
        /// </summary>
        private void Close()
        {
            xlWorkBook.Close(true, misValue, misValue);
            xlApp.Quit();

            releaseObject(xlWorkSheet);
            releaseObject(xlWorkBook);
            releaseObject(xlApp);
        }

        /// <summary>
        /// Decrements the runtime's COM reference count. A failure is shown in a message box
        /// instead of being thrown, and GC.Collect runs either way.
        /// </summary>
        private void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Unable to release the Object " + ex.ToString());
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Row 1 of the used range becomes column names and later rows become string data. An empty
        /// header cell adds no column, and values under it are left out.
        /// </summary>
        public System.Data.DataTable ExcelToDataTable(string file, string worksheet)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Open(file, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                                       Type.Missing, Type.Missing, Type.Missing);

            Microsoft.Office.Interop.Excel.Worksheet workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[worksheet];

            // UsedRange starts at the first used cell, not necessarily A1, and Cells is relative
            // to it, so row 1 here is the first used row.
            Microsoft.Office.Interop.Excel.Range excelRange = workSheet.UsedRange;

            System.Data.DataTable dt = new System.Data.DataTable();

            for (int i = 1; i <= excelRange.Columns.Count; i++)
            {
                // Value2 gives raw values, so a date arrives as its serial number.
                var val = ((Microsoft.Office.Interop.Excel.Range)excelRange.Cells[1, i]).Value2;
                // Two headers with the same text make Columns.Add throw, because DataTable column
                // names must be unique.
                if (val != null)
                    dt.Columns.Add(val.ToString());
            }

            // Each data row is added even when all of its cells are empty.
            for (int i = 2; i <= excelRange.Rows.Count; i++)
            {
                System.Data.DataRow row = dt.NewRow();
                for (int ii = 1; ii <= excelRange.Columns.Count; ii++)
                {
                    // The header is read again for every cell, one COM call each, so r rows and c
                    // columns cost about 2rc calls.
                    var naglowek = ((Microsoft.Office.Interop.Excel.Range)excelRange.Cells[1, ii]).Value2;
                    var val = ((Microsoft.Office.Interop.Excel.Range)excelRange.Cells[i, ii]).Value2;
                    if (val != null && naglowek != null)
                        row[naglowek.ToString()] = val.ToString();
                }
                dt.Rows.Add(row);
            }

            // Saves on close, then quits Excel before returning the filled table.
            workbook.Close(true, Missing.Value, Missing.Value);
            excelApp.Quit();

            return dt;
        }

        public string[] Excel_GetSheets(string file)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Open(file, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                                       Type.Missing, Type.Missing, Type.Missing);

            List<string> sheets = new List<string>();

            // Worksheets lists worksheets only, in tab order.
            foreach (Microsoft.Office.Interop.Excel.Worksheet s in workbook.Worksheets)
            {
                sheets.Add(s.Name);
            }

            workbook.Close(true, Missing.Value, Missing.Value);
            excelApp.Quit();

            return sheets.ToArray();
        }


        /// <summary>
        /// Reads row 1 of the used range and skips empty cells the same way ExcelToDataTable does,
        /// so the names match its columns in order.
        /// </summary>
        public string[] Excel_GetHeaders(string file, string worksheet)
        {
            Microsoft.Office.Interop.Excel.Application excelApp = new Microsoft.Office.Interop.Excel.Application();

            Microsoft.Office.Interop.Excel.Workbook workbook = excelApp.Workbooks.Open(file, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                                       Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                                                                       Type.Missing, Type.Missing, Type.Missing);

            Microsoft.Office.Interop.Excel.Worksheet workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.Sheets[worksheet];

            Microsoft.Office.Interop.Excel.Range excelRange = workSheet.UsedRange;

            List<string> headers = new List<string>();

            for (int i = 1; i <= excelRange.Columns.Count; i++)
            {
                var val = ((Microsoft.Office.Interop.Excel.Range)excelRange.Cells[1, i]).Value2;
                if (val != null)
                    headers.Add(val.ToString());
            }

            workbook.Close(true, Missing.Value, Missing.Value);
            excelApp.Quit();

            return headers.ToArray();
        }


    }
}
