/*
 * Builds an Excel worksheet through Office interop from two DataGridViews under a company
 * letterhead, then either shows it in Excel or saves it as HTML and opens that page. ExportExcel
 * fills the header rows from the first row of the company table, writes the first grid's visible
 * columns from sheet row 8 with their titles on row 7, then places the second grid's titles and
 * rows directly below the first grid. In both grids hidden columns are skipped and the rest are
 * packed left from column A, so each title loop must use the same visibility test as its data loop
 * to stay aligned. Every step runs inside one try block, so any interop or data failure ends in
 * the same message box.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Reflection;
namespace RenriTec
{
    class ExportToExcelWithHeader
    {
        /// <summary>
        /// dgv and dgv1 are the two grids to export; inFirstRow and inFirstCol are the first grid
        /// row and column index read from both grids; Format picks the output, "Excel" or "Html".
        /// </summary>
        public void ExportExcel(DataGridView dgv, DataGridView dgv1, string rptName, int inFirstRow, int inFirstCol, string Format)
        {
            try
            {
                // Excel column for the next visible grid cell; it is 1-based, advances only when a
                // visible column is written, and is reset to 1 after each grid row.
                int columnNo = 1;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                string compname = "";
        string compaddrs = "";
        string compphone = "";
         Excel.Range oRange = null;
            Excel.Application xlApp = new Excel.ApplicationClass();
            Excel.Workbook oBook = xlApp.Workbooks.Add(Excel.XlSheetType.xlWorksheet);
            Excel.Worksheet oSheet = (Excel.Worksheet)xlApp.ActiveSheet;
            CompanySP objComInfo = new CompanySP();
            DataTable dt1 = new DataTable();
            dt1 = objComInfo.CompanyViewAll();
            // Header text is read by column position from the first row of the company table,
            // index 1 for the name and index 7 for the phone; with no rows the header cells get
            // empty strings.
            if (dt1.Rows.Count != 0)
            {
                compname = dt1.Rows[0].ItemArray[1].ToString();
                compaddrs = "";
                compphone = dt1.Rows[0].ItemArray[7].ToString();
            }


            // Rows 1 to 3 form a letterhead merged across A to I; row 1 holds the name in 15-point
            // text, centred both ways on a light gray fill.
            oRange = oSheet.get_Range("A1", "I1");
            oRange.MergeCells = true;
                oRange.Font.Size = 15;
                oRange.RowHeight = 27;
                oRange.Interior.Color = ColorTranslator.ToWin32(Color.LightGray);
               
                oRange.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oRange.Cells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

            oRange.Value2 = compname;
               
                oRange = oSheet.get_Range("A2", "I2");
            oRange.MergeCells = true;
                oRange.Font.Size = 10;
                oRange.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            oRange.Value2 = compaddrs;
                oRange = oSheet.get_Range("A3", "I3");
            oRange.MergeCells = true;
                oRange.Font.Size = 10;
                oRange.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                // The label is written even when the phone is empty, so the row then shows only
                // the label.
                oRange.Value2 = "Phone No :" + compphone;

            // Row 5 carries the report name, bold and underlined across A to G, with the date
            // label and today's date as dd/MM/yy in H5 and I5; row 6 is merged and bolded but gets
            // no value here.
            oRange = oSheet.get_Range("A5", "G5");
            oRange.MergeCells = true;
                oRange.Font.Size = 11;
                 oRange.Value2 = rptName;
            oRange.Font.Underline = true;
                oRange.Font.Bold = true;

            oRange = oSheet.get_Range("A6", "G6");
            oRange.MergeCells = true;
                oRange.Font.Size = 11;
                oRange.Font.Bold = true;

            oRange = oSheet.get_Range("H5", "H5");
            oRange.Value2 = "Date :";
            oRange.Font.Bold = true;
            oRange = oSheet.get_Range("I5", "I5");
            oRange.Value2 = System.DateTime.Now.Date.ToString("dd/MM/yy");
                oRange.Font.Bold = true;

                // Grid row r lands on sheet row r + 8, so with inFirstRow 0 the first grid starts
                // on row 8 just under the titles on row 7; an inFirstRow of 2 leaves rows 8 and 9
                // blank.
                for (int rowNo = inFirstRow; rowNo < dgv.Rows.Count; rowNo++)
            {
                for (int colNo = inFirstCol; colNo < dgv.Columns.Count; colNo++)
                {
                    oRange = (Excel.Range)oSheet.Cells[rowNo + 8, columnNo];
                    // Style.Font is null when the cell has no font of its own, so it is checked
                    // before reading Bold.
                    if (dgv[colNo, rowNo].Style.Font != null)
                    {
                        if (dgv[colNo, rowNo].Style.Font.Bold)
                        {
                            oRange.Font.Bold = true;
                        }
                    }
                    // Grid rows whose default back colour is LightSkyBlue are copied as bold text
                    // on a light gray fill, the same look as the title row.
                    if (dgv.Rows[rowNo].DefaultCellStyle.BackColor == Color.LightSkyBlue)
                    {
                        oRange.Font.Bold = true;
                        oRange.Interior.Color = ColorTranslator.ToWin32(Color.LightGray);
                    }
                    // Only visible columns get a border, a value and a column advance; this is
                    // what drops hidden columns from the sheet.
                    if (dgv.Columns[colNo].Visible == true)
                    {
                        oRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        string value = "";
                        // A null cell value is written as an empty string.
                        if (dgv[colNo, rowNo].Value != null)
                        {
                            value = dgv[colNo, rowNo].Value.ToString();
                        }
                        // Chooses the number format by trial parsing: text that parses as a
                        // decimal keeps the cell's current format, text that fails as a decimal
                        // but parses as a date gets a month/day/year format, and anything else
                        // falls to General. For example "12.50" leaves the format alone, while
                        // "abc" or the empty string fails both parses and gets General.
                        try
                        {
                            try
                            {
                                // The parsed number is discarded; the call only tests whether the
                                // text is numeric.
                                decimal.Parse(value);                                
                            }
                            catch (Exception)
                            {

                                DateTime d = DateTime.Parse(value);
                                oRange.NumberFormat = "MM/DD/YYYY";
            
                            }
            
                        }
                        catch (Exception)
                        {
                            oRange.NumberFormat = "General";
                        }
                        // The cell always receives the grid's text, whichever format was chosen
                        // above.
                        oRange.Value2 = value;
                        columnNo++;
                    }

                }

                columnNo = 1;
            }


                // cellColumn advances only on visible columns, exactly as columnNo does in the
                // data loop, so each title sits over its own data column.
                int cellColumn = 1;

                // Column titles start at inFirstCol, the same column the data starts at.
                for (int colNo = inFirstCol; colNo < dgv.Columns.Count; colNo++)
            {
                if (dgv.Columns[colNo].Visible == true)
                {

                    oRange = (Excel.Range)oSheet.Cells[7, cellColumn];
                    oRange.Font.Bold = true;
                    oRange.Interior.Color = ColorTranslator.ToWin32(Color.LightGray);

                    oRange.Value2 = dgv.Columns[colNo].HeaderText;
                    cellColumn++;
                }

            }
            //--------------------ForsecondTable--------------
            // The second grid's titles go on the row after the first grid's last row.
            int secondTitleRow = dgv.Rows.Count + 8;

            // columnNo is 1 again here because every row loop ends by resetting it. Worked
            // example: a first grid of 5 rows fills rows 8 to 12, secondTitleRow is 13, and with
            // inFirstRow 0 the second grid's row 0 lands on row 14. Because secondTitleRow comes
            // from the first grid's full row count, the two blocks never overlap.
            for (int rowNo = inFirstRow; rowNo < dgv1.Rows.Count; rowNo++)
            {
                for (int colNo = inFirstCol; colNo < dgv1.Columns.Count; colNo++)
                {
                    // Rows are placed below the second grid's titles, after the first grid.
                    oRange = (Excel.Range)oSheet.Cells[rowNo + secondTitleRow + 1, columnNo];
                    if (dgv1[colNo, rowNo].Style.Font != null)
                    {
                        if (dgv1[colNo, rowNo].Style.Font.Bold)
                        {
                            oRange.Font.Bold = true;
                        }
                    }
                    if (dgv1.Rows[rowNo].DefaultCellStyle.BackColor == Color.LightSkyBlue)
                    {
                        oRange.Font.Bold = true;
                        oRange.Interior.Color = ColorTranslator.ToWin32(Color.LightGray);
                    }
                    if (dgv1.Columns[colNo].Visible == true)
                    {
                        oRange.BorderAround(Excel.XlLineStyle.xlContinuous, Excel.XlBorderWeight.xlThin, Excel.XlColorIndex.xlColorIndexAutomatic, 1);
                        string value = "";
                        if (dgv1[colNo, rowNo].Value != null)
                        {
                            value = dgv1[colNo, rowNo].Value.ToString();
                        }
                        // Same trial parse as for the first grid: decimal keeps the format, date
                        // gets month/day/year, anything else gets General.
                        try
                        {
                            try
                            {
                                decimal.Parse(value);
                            }
                            catch (Exception)
                            {

                                DateTime d = DateTime.Parse(value);
                                oRange.NumberFormat = "MM/DD/YYYY";

                            }

                        }
                        catch (Exception)
                        {
                            oRange.NumberFormat = "General";
                        }
                        oRange.Value2 = value;
                        columnNo++;
                    }

                }

                columnNo = 1;
            }


            // Titles from the second grid go on their own row above its data.
            int cellColumn1 = 1;

            for (int colNo = inFirstCol; colNo < dgv1.Columns.Count; colNo++)
            {
                if (dgv1.Columns[colNo].Visible == true)
                {

                    // secondTitleRow is the row right after the first grid's last row, and
                    // cellColumn1 counts visible columns the same way columnNo does in the second
                    // data loop.
                    oRange = (Excel.Range)oSheet.Cells[secondTitleRow, cellColumn1];
                    oRange.Font.Bold = true;
                    oRange.Interior.Color = ColorTranslator.ToWin32(Color.LightGray);

                    oRange.Value2 = dgv1.Columns[colNo].HeaderText;
                    cellColumn1++;
                }

            }
            // AutoFit runs after every value is in place, so widths follow the widest text of both
            // blocks.
            oSheet.Columns.AutoFit();


            if (Format == "Excel")
            {
                // Excel output only makes the running Excel instance visible, leaving the workbook
                // unsaved for the user.
                xlApp.Visible = true;
            }
            else if (Format == "Html")
            {
                oSheet.Columns.AutoFit();
                // Any earlier Report.html in the application folder is deleted first so the save
                // writes a fresh file.
                FileInfo file = new FileInfo(Application.StartupPath.ToString() + "\\Report.html");
                if (file.Exists)
                {
                    file.Delete();
                }
                oSheet.SaveAs(Application.StartupPath.ToString() + "\\Report.html", Excel.XlFileFormat.xlHtml, Missing.Value,
                              Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // Excel is closed once the HTML is written, and the saved page is then opened in
                // Internet Explorer by its executable name.
                xlApp.Quit();
                System.Diagnostics.Process.Start("IExplore.exe", Application.StartupPath.ToString() + "\\Report.html");

            }
            // Restores the normal cursor once output is done.
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Every failure, whatever its cause, shows this same message and ends the export.
                MessageBox.Show("Export needs microsoft office excel 2003", "DrivingAutomation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        
    }
}
