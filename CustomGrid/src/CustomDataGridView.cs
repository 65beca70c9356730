/*
 * Extends the WinForms DataGridView with a header context menu for printing, Excel or CSV export,
 * editing and saving the column layout, and adding column totals. Column layouts travel as
 * GridColumnDO lists: SetColumns builds grid columns from one, GetColumns turns the live columns
 * back into one, and saving hands that list to subscribers through SaveColumnsMenuClicked.
 * Printing runs through one PrintDocument whose BeginPrint handler resets the shared paging fields
 * and whose PrintPage handler consumes rows across repeated calls. The menu only appears on column
 * headers while MenuEnabled is true.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data.OleDb;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CustomGrid
{
    public class CustomDataGridView : DataGridView
    {
        private PrintDocument _PrintDocument1;

        /// <summary>
        /// Menu items built in the constructor and placed in _GridMenu in this order.
        /// </summary>
        private ToolStripMenuItem _Wydruk;
        private ToolStripMenuItem _Excel;
        private ToolStripMenuItem _ExcelAll;
        private ToolStripMenuItem _Uklad;
        private ToolStripMenuItem _Zapisz;
        private ToolStripMenuItem _Podsumuj;

        /// <summary>
        /// The setter below covers columns that already exist, and OnColumnAdded covers columns
        /// added later, so both paths are needed to keep every header in step with this flag.
        /// </summary>
        private bool _MenuEnabled=false;
        public bool MenuEnabled
        {
            get
            {
                return _MenuEnabled;
            }
            set
            {
                _MenuEnabled = value;
                if (_MenuEnabled)
                {
                    foreach (DataGridViewColumn col in this.Columns)
                        col.HeaderCell.ContextMenuStrip = _GridMenu;
                }
                else
                    foreach (DataGridViewColumn col in this.Columns)
                        col.HeaderCell.ContextMenuStrip = null;
            }
        }

        private ToolStripMenuItem _Zamknij;

        private List<GridColumnDO> _Columns = new List<GridColumnDO>();
        public List<GridColumnDO> GridColumns
        {
            get
            {
                return _Columns;
            }
        }
        /// <summary>
        /// One shared menu instance is attached to every column header, so clicking any header
        /// opens the same items.
        /// </summary>
        private ContextMenuStrip _GridMenu = new ContextMenuStrip();

        /// <summary>
        /// Parallel lists with one entry per displayed column, holding the printed x position and
        /// width; they are filled on the first page of a print job and reused on later pages.
        /// </summary>
        private ArrayList arrColumnLefts = new ArrayList();
        private ArrayList arrColumnWidths = new ArrayList();


        private int iCellHeight = 0;
        private int iTotalWidth = 0;
        /// <summary>
        /// Index of the next grid row to print; it persists across PrintPage calls so each page
        /// resumes where the last one stopped.
        /// </summary>
        private int iRow = 0;
        /// <summary>
        /// bFirstPage makes PrintPage compute column positions once per job, and bNewPage makes it
        /// draw the date line and column headers before the first row of each page.
        /// </summary>
        private bool bFirstPage = false;
        private bool bNewPage = false;
        private int iHeaderHeight = 0;

        /// <summary>
        /// Running row number printed in front of the first column's value.
        /// </summary>
        private Int32 _RowCount = 0;

        StringFormat strFormat; //Used to format the grid rows.
        /// <summary>
        /// Wires the menu item handlers, the print events and the data error handler; the menu is
        /// only shown after MenuEnabled is set.
        /// </summary>
        public CustomDataGridView()
        {
            _Wydruk = new ToolStripMenuItem();
            _Wydruk.Text = "Wydruk";
            _Wydruk.Click += wydruk_Click;

            _Excel = new ToolStripMenuItem();
            _Excel.Text = "Zapisz do excela";
            _Excel.Click += excel_Click;

            _ExcelAll = new ToolStripMenuItem();
            _ExcelAll.Text = "Zapisz do excela (wszystkie)";
            _ExcelAll.Click += excelAll_Click;

            _Uklad = new ToolStripMenuItem();
            _Uklad.Text = "Edytuj układ";
            _Uklad.Click += uklad_Click;

            _Zapisz = new ToolStripMenuItem();
            _Zapisz.Text = "Zapisz układ";
            _Zapisz.Click += zapisz_Click;

            _Podsumuj = new ToolStripMenuItem();
            _Podsumuj.Text = "Podsumuj";
            _Podsumuj.Click += podsumuj_Click;

            _Zamknij = new ToolStripMenuItem();
            _Zamknij.Text = "Zamknij";

            _GridMenu.Items.AddRange(
                new ToolStripItem[] 
                {
                    _Wydruk,
                    _Excel,
                    _ExcelAll,
                    _Uklad,
                    _Zapisz,
                    _Podsumuj,
                    _Zamknij
                });
            _PrintDocument1 = new PrintDocument();
            _PrintDocument1.BeginPrint += new PrintEventHandler(printDocument1_BeginPrint);
            _PrintDocument1.PrintPage += new PrintPageEventHandler(printDocument1_PrintPage);

            this.DataError += new DataGridViewDataErrorEventHandler(CustomDataGridView_DataError);
        }

        /// <summary>
        /// Handling DataError stops DataGridView from showing its default error dialog, so a bad
        /// cell value only produces a system beep.
        /// </summary>
        void CustomDataGridView_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            System.Media.SystemSounds.Beep.Play();
        }

        /// <summary>
        /// Replaces the stored layout list and rebuilds all columns from it in ascending order, so
        /// the list passed in becomes the one GridColumns returns.
        /// </summary>
        public void SetColumns(List<GridColumnDO> columnList)
        {
            _Columns = columnList;
            this.Columns.Clear();
            foreach (var column in columnList.OrderBy(column => column.order))
            {
                DataGridViewColumn dgvColumn;

                switch (column.columnType)
                {
                    case "DataGridViewTextBox": dgvColumn = new DataGridViewTextBoxColumn();
                        break;

                    // Checkbox cells map checked and unchecked to 1 and 0 so they round-trip
                    // through integer data fields.
                    case "DataGridViewCheckBoxColumn":
                        dgvColumn = new DataGridViewCheckBoxColumn();
                        (dgvColumn as DataGridViewCheckBoxColumn).TrueValue = 1;
                        (dgvColumn as DataGridViewCheckBoxColumn).FalseValue = 0;
                        break;

                    case "DataGridViewComboBoxColumn":
                        var comboColumn = new DataGridViewComboBoxColumn();
                        if (column.comboData != null)
                            comboColumn.Items.AddRange(column.comboData);
                        dgvColumn = comboColumn;
                        break;

                    default: dgvColumn = new DataGridViewTextBoxColumn();
                        break;
                }

                // A column named zaznacz, in any letter case, always becomes an editable 1/0
                // checkbox, whatever columnType and columnReadOnly say.
                if (column.columnName.ToLower() == "zaznacz")
                {
                    var checkColumn = new DataGridViewCheckBoxColumn();
                    checkColumn.ReadOnly = false;
                    checkColumn.FalseValue = 0;
                    checkColumn.TrueValue = 1;
                    dgvColumn = checkColumn;
                }
                else
                    dgvColumn.ReadOnly = column.columnReadOnly;

                
                dgvColumn.DisplayIndex = column.order;
                // A stored color of 0 means no color was set, so the column keeps its inherited
                // style; GetColumns writes 0 back for unset colors because Color.Empty.ToArgb() is
                // 0.
                if(column.columnBackColor!=0)
                    dgvColumn.DefaultCellStyle.BackColor = Color.FromArgb(column.columnBackColor);
                if (column.columnForeColor!=0)
                    dgvColumn.DefaultCellStyle.ForeColor = Color.FromArgb(column.columnForeColor);
                dgvColumn.HeaderText = column.columnHeader;
                dgvColumn.Name = column.columnName;
                dgvColumn.DataPropertyName = column.dataMember;
                dgvColumn.Width = column.columnWidth;
                dgvColumn.Visible = column.columnVisible;
                this.Columns.Add(dgvColumn);
            }
        }

        /// <summary>
        /// Copies only visibility and header text from the stored layout onto existing columns,
        /// looked up by columnName.
        /// </summary>
        void Columns_Update()
        {
            foreach (var column in _Columns)
            {
                this.Columns[column.columnName].Visible = column.columnVisible;
                this.Columns[column.columnName].HeaderText = column.columnHeader;
            }
        }

        /// <summary>
        /// Snapshots the current columns, including user changes to order, width and visibility,
        /// into a new list that SetColumns can rebuild from.
        /// </summary>
        public List<GridColumnDO> GetColumns()
        {
            var returnList = new List<GridColumnDO>();
            foreach (DataGridViewColumn col in this.Columns)
            {
                // The runtime type name is stored as columnType, e.g. "DataGridViewTextBoxColumn".
                // SetColumns does not match that name and falls back to a text box column, while
                // checkbox and combo names do match. Combo items are stored as their texts.
                returnList.Add(new GridColumnDO(col.DisplayIndex, col.Name, col.HeaderText, col.DataPropertyName, col.Width, col.DefaultCellStyle.ForeColor.ToArgb(), col.DefaultCellStyle.BackColor.ToArgb(), col.Visible, col.GetType().Name,(col as DataGridViewComboBoxColumn)?.Items.Cast<object>().Select(o => Convert.ToString(o)).ToArray(),col.ReadOnly));
            }
            return returnList;
        }

        /// <summary>
        /// Adds a plain text column directly, without recording it in the stored layout list; 0 for
        /// either color keeps the inherited style.
        /// </summary>
        public void Column_Add(string header, string name,string dataMember, int width, bool visible, bool readOnly, int backColor, int foreColor)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = header;
            col.Name = name;
            col.DataPropertyName = dataMember;
            col.Width = width;
            col.Visible = visible;
            col.ReadOnly = readOnly;
            if (backColor != 0)
                col.DefaultCellStyle.BackColor = Color.FromArgb(backColor);
            if (foreColor != 0)
                col.DefaultCellStyle.ForeColor = Color.FromArgb(foreColor);
            this.Columns.Add(col);
        }

        public event ColumnSaveEventHandler SaveColumnsMenuClicked;

        public event EventHandler ExcelWriteError;
        /// <summary>
        /// Raises ExcelWriteError only when something is subscribed.
        /// </summary>
        private void OnExcelWriteError()
        {
            if (ExcelWriteError != null)
                ExcelWriteError(this, new EventArgs());
        }

        private void zapisz_Click(object sender, EventArgs e)
        {
            zapiszUklad();
        }

        private void podsumuj_Click(object sender, EventArgs e)
        {
            podsumuj();
        }

        /// <summary>
        /// Appends a sum to the header of each numeric column. A column counts as numeric only if
        /// its first row holds an Int32, Decimal or Double, and DBNull cells are skipped. For
        /// example, values 2 and 3.5 under header Cena give a header of Cena, a new line, a dashed
        /// line, a new line and then Σ 5.5. The header is set to auto height and bottom alignment
        /// so the extra lines stay visible.
        /// </summary>
        private void podsumuj()
        {
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomCenter;

            string sNL = Environment.NewLine; //just to make it shorter and easier to read
            string sDelimiter = sNL + "------------- " + sNL + @" Σ ";
            foreach (DataGridViewColumn col in Columns)
            {
                // With no rows there is nothing to sum and no first-row value to test, so the
                // whole loop stops.
                if (this.Rows.Count == 0)
                    break;
                object val = Rows[0].Cells[col.Index].Value;
                decimal total = 0;
                if (val != null && (val.GetType() == typeof(Int32) || val.GetType() == typeof(Decimal) || val.GetType() == typeof(double)))
                {
                    foreach (DataGridViewRow dgvRow in Rows)
                    {
                        if (dgvRow.Cells[col.Index].Value != DBNull.Value)
                            total += Convert.ToDecimal(dgvRow.Cells[col.Index].Value);
                    }
                    
                    string[] sHeaderParts = col.HeaderText.Split('Σ');

                    // The delimiter's position in the old header is taken before the new total is
                    // appended, so on a repeat run the header can be cut back to its original
                    // text.
                    int iDelimiterIndex = col.HeaderText.IndexOf(sDelimiter);
                    //The += makes it so that when you right click a column to get the menu
                    //the second time, it adds ANOTHER total to the column header.
                    col.HeaderText += sDelimiter + total;
                    //The (If > 0) allows you to right click a coulumn repeatedly and
                    //the total is always replaced with just one (the latest) value.
                    if (iDelimiterIndex > 0)
                    {
                        col.HeaderText = col.HeaderText.Substring(0, iDelimiterIndex) + sDelimiter + total;
                    }
                }
            }
        }

        /// <summary>
        /// The chooser form receives the grid's own column collection rather than a copy, and the
        /// layout is saved only when the dialog returns OK.
        /// </summary>
        private void uklad_Click(object sender, EventArgs e)
        {
            GridColumnChooserForm formularz = new GridColumnChooserForm();
            formularz.Kolumny = Columns;
                if (formularz.ShowDialog() == DialogResult.OK)
                {
                    zapiszUklad();
                }
        }

        /// <summary>
        /// Sends a fresh GetColumns snapshot to subscribers for storage; with no subscriber, an
        /// error message box appears instead.
        /// </summary>
        private void zapiszUklad()
        {
            if (this.SaveColumnsMenuClicked != null)
                this.SaveColumnsMenuClicked(this, new ColumnSaveEventArgs(GetColumns()));
            else
                MessageBox.Show("Nie zdefiniowano metody zapisu kolumn.", "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void excel_Click(object sender, EventArgs e)
        {
            SaveGridToExcel();
        }

        /// <summary>
        /// Grids with more rows than ExcelClass._MAX_DATA are written as CSV, others through the
        /// Excel path; this menu item passes true, while the all variant below passes false.
        /// </summary>
        public void SaveGridToExcel()
        {
            ExcelClass ex = new ExcelClass();
            if (this.Rows.Count > ExcelClass._MAX_DATA)
                ex.DataGridViewToCsv(this, true);
            else
                ex.DataGridViewToExcel_Fast(this, true);
        }
        private void excelAll_Click(object sender, EventArgs e)
        {
            ExcelClass ex = new ExcelClass();
            if (this.Rows.Count > ExcelClass._MAX_DATA)
                ex.DataGridViewToCsv(this, false);
            else
                ex.DataGridViewToExcel_Fast(this, false);
        }
        /// <summary>
        /// Showing the preview raises BeginPrint and then PrintPage once per page; the using block
        /// disposes only the dialog, and the grid keeps its PrintDocument for the next print.
        /// </summary>
        private void wydruk_Click(object sender, EventArgs e)
        {
            using (PrintPreviewDialog prPrevDialog = new PrintPreviewDialog())
            {
                prPrevDialog.Document = this._PrintDocument1;
                prPrevDialog.ShowDialog();
            }
        }

        /// <summary>
        /// Keeps columns added after MenuEnabled was switched on consistent with the menu setting.
        /// </summary>
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (_MenuEnabled)
                e.Column.HeaderCell.ContextMenuStrip = _GridMenu;
            base.OnColumnAdded(e);
        }

        /// <summary>
        /// Resets all paging state so every print or preview pass starts at row 0 with fresh column
        /// positions and numbering from 1.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            try
            {
                strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Near;
                strFormat.LineAlignment = StringAlignment.Center;
                strFormat.Trimming = StringTrimming.EllipsisCharacter;

                arrColumnLefts.Clear();
                arrColumnWidths.Clear();
                iCellHeight = 0;
                bFirstPage = true;
                bNewPage = true;

                // Calculating Total Widths
                iRow = 0;
                _RowCount = 0;
                iTotalWidth = 0;
                // Only columns currently Displayed on screen are counted, so columns scrolled out
                // of view are left out of the printout.
                foreach (DataGridViewColumn GridCol in this.Columns)
                {
                    if (!GridCol.Displayed) continue;
                    iTotalWidth += GridCol.Width;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Prints as many rows as fit on one page, starting from iRow, and asks for another page
        /// when a row does not fit. Layout fields persist between calls, so the order of BeginPrint
        /// and then repeated PrintPage calls matters.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                int iLeftMargin = e.MarginBounds.Left;
                int iTopMargin = e.MarginBounds.Top;

                bool bMorePagesToPrint = false;

                int iTmpWidth = 0;

                //FOR the first page to print set the cell widths
                if (bFirstPage)
                {
                    foreach (DataGridViewColumn GridCol in this.Columns)
                    {
                        if (!GridCol.Displayed) continue;
                        // The expression reduces to Width * MarginBounds.Width / iTotalWidth,
                        // scaling columns to fill the printable width; for example, widths 100 and
                        // 300 on a 600-unit margin print as 150 and 450.
                        iTmpWidth = (int)Math.Floor((double)GridCol.Width /
                        iTotalWidth * iTotalWidth *
                        ((double)e.MarginBounds.Width / iTotalWidth));

                        // iHeaderHeight is overwritten for each displayed column, so the value
                        // measured for the last displayed column, plus 11, sets the header row
                        // height.
                        iHeaderHeight = (int)(e.Graphics.MeasureString(GridCol.HeaderText,
                        GridCol.InheritedStyle.Font, iTmpWidth).Height) + 11;


                        // save width to draw borders
                        arrColumnLefts.Add(iLeftMargin);
                        arrColumnWidths.Add(iTmpWidth);
                        iLeftMargin += iTmpWidth;
                    }
                }

                //Loop till all the grid rows not get printed
                while (iRow <= this.Rows.Count - 1)
                {
                    // Each printed row is 5 units taller than its on-screen height.
                    DataGridViewRow GridRow = this.Rows[iRow];
                    iCellHeight = GridRow.Height + 5;


                    int count = 0;

                    //Check whether the current page settings allo more rows to print
                    if (iTopMargin + iCellHeight >= e.MarginBounds.Height + e.MarginBounds.Top)
                    {
                        bNewPage = true;
                        bFirstPage = false;
                        bMorePagesToPrint = true;
                        break;
                    }
                    else
                    {
                        if (bNewPage)
                        {
                            // The current date and time are drawn right-aligned just above the top
                            // margin on every page.
                            string headerString = DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToShortTimeString();
                            e.Graphics.DrawString(headerString, new Font(this.Font, FontStyle.Bold), Brushes.Black,
                                e.MarginBounds.Left + (e.MarginBounds.Width - e.Graphics.MeasureString(headerString, new Font(this.Font, FontStyle.Bold), e.MarginBounds.Width).Width),
                                e.MarginBounds.Top - e.Graphics.MeasureString(headerString, new Font(this.Font, FontStyle.Bold), e.MarginBounds.Width).Height - 13);
                            // Draw Header
                            iTopMargin = e.MarginBounds.Top;

                            // count indexes the parallel position lists, so it must skip exactly
                            // the same non-displayed columns that the first-page pass skipped.
                            foreach (DataGridViewColumn GridCol in this.Columns)
                            {
                                if (!GridCol.Displayed) continue;
                                e.Graphics.FillRectangle(new SolidBrush(Color.LightGray),
                                new Rectangle((int)arrColumnLefts[count], iTopMargin,
                                (int)arrColumnWidths[count], iHeaderHeight));

                                e.Graphics.DrawRectangle(Pens.Black,
                                new Rectangle((int)arrColumnLefts[count], iTopMargin,
                                (int)arrColumnWidths[count], iHeaderHeight));                       

                                e.Graphics.DrawString(GridCol.HeaderText, GridCol.InheritedStyle.Font,
                                new SolidBrush(GridCol.InheritedStyle.ForeColor),
                                new RectangleF((int)arrColumnLefts[count], iTopMargin,
                                (int)arrColumnWidths[count], iHeaderHeight), strFormat);
                                count++;
                            }
                            bNewPage = false;
                            iTopMargin += iHeaderHeight;
                        }
                        count = 0;

                        //Draw Columns Contents                
                        foreach (DataGridViewCell Cel in GridRow.Cells)
                        {
                            // Cells with a null value still get a bordered rectangle, so the table
                            // grid stays unbroken.
                            if (!Cel.OwningColumn.Displayed) continue;
                            if (Cel.Value != null)
                            {
                                string sValue = Cel.Value.ToString();
                                // Only the cell in grid column 0 gets the running number, as in
                                // 3/value; if column 0 is hidden or its value is null, no number
                                // is printed for that row.
                                if (Cel.ColumnIndex == 0)
                                {
                                    _RowCount++;
                                    sValue=_RowCount+"/"+ sValue;
                                }
                                // Cell text is always printed in a 6-point font of the cell's font
                                // family, regardless of the on-screen size.
                                Font fCell = new Font(Cel.InheritedStyle.Font.FontFamily, 6);
                                e.Graphics.DrawString(sValue,fCell,
                                new SolidBrush(Cel.InheritedStyle.ForeColor),
                                new RectangleF((int)arrColumnLefts[count], iTopMargin,
                                (int)arrColumnWidths[count], iCellHeight), strFormat);
                            }
                            e.Graphics.DrawRectangle(Pens.Black, new Rectangle((int)arrColumnLefts[count],
                                iTopMargin, (int)arrColumnWidths[count], iCellHeight));

                            count++;
                        }

                    }
                    iRow++;
                    iTopMargin += iCellHeight;
                }

                //If more lines exist, print another page.
                if (bMorePagesToPrint)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error",
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
            }


        }

        /// <summary>
        /// Returns the bound DataTable itself when the DataSource is exactly a DataTable. Otherwise
        /// it builds a new table from visible, named columns, typed by ValueType or string, and
        /// returns null when there are no usable columns or when any step throws.
        /// </summary>
        private DataTable DataGridViewToDataTable()
        {
            if (this.DataSource != null && this.DataSource.GetType() == typeof(DataTable))
                return (DataTable) this.DataSource;
            try
            {
                if (this.ColumnCount == 0) return null;
                var dt = new DataTable();
                foreach (DataGridViewColumn dc in this.Columns)
                {
                    if (!dc.Visible) continue;
                    if (dc.Name == string.Empty)
                    {
                        continue;
                    }
                    dt.Columns.Add(dc.Name, dc.ValueType ?? typeof(string));
                    dt.Columns[dc.Name].Caption = dc.HeaderText;
                }
                if (dt.Columns.Count == 0) return null;
                foreach (DataGridViewRow dr in Rows)
                {
                    DataRow row = dt.NewRow();
                    foreach (DataColumn c in dt.Columns)
                    {
                        row[c.ColumnName] = dr.Cells[c.ColumnName].Value;
                    }
                    dt.Rows.Add(row);
                }
                return dt;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Deletes any existing file at xlsPath, then opens it through the Jet OLE DB provider with
        /// Excel extended properties and pushes the grid's table through a data adapter. It returns
        /// false for a null path and for any exception, and true only when Update completes.
        /// </summary>
        private bool xlsWriter(string xlsPath, DataGridView input)
        {
            try
            {
                input.EndEdit();
                if (input == null) return false;
                if(xlsPath==null)return false;
                if (File.Exists(xlsPath)) File.Delete(xlsPath);//overwrite existing

                string connect = @"Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + xlsPath + ";" + @"Extended Properties='Excel 4.0'";
                using (OleDbConnection cnn = new OleDbConnection(connect))
                {
                    cnn.Open();
                    OleDbCommand cmdCreateTable = cnn.CreateCommand();
                    cmdCreateTable.CommandText = "SELECT * FROM towary";

                    DataTable dt = DataGridViewToDataTable();
                    OleDbDataAdapter da = new OleDbDataAdapter(cmdCreateTable);
                    OleDbCommandBuilder oXlCmdBuilder = new OleDbCommandBuilder(da);

                    da.InsertCommand = cnn.CreateCommand();
                    da.InsertCommand.CommandText = "INSERT INTO towary";
                    // Rows created with NewRow and Add are in the Added state, so the adapter
                    // treats them as inserts.
                    da.Update(dt);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

    }

    /// <summary>
    /// Signature used by SaveColumnsMenuClicked to hand a layout list to its subscribers.
    /// </summary>
    public delegate void ColumnSaveEventHandler(object sender, ColumnSaveEventArgs e);

    /// <summary>
    /// Carries the column layout produced by GetColumns; a handler can read the list or replace it
    /// through the setter.
    /// </summary>
    public class ColumnSaveEventArgs : EventArgs
    {
        private List<GridColumnDO> _ColumnList;

        public ColumnSaveEventArgs(List<GridColumnDO> columnList)
        {
            _ColumnList = columnList;
        }

        public List<GridColumnDO> ColumnList
        {
            get
            {
                return _ColumnList;
            }
            set
            {
                _ColumnList = value;
            }
        }
    }
}
