/*
 * Builds a report from a DataGridView in a new Excel workbook and either shows it in Excel or
 * saves it as HTML and opens it. The worksheet gets a header block in rows 1 to 7: company name,
 * phone, date, report title and the UnderName text. The grid's visible columns are then copied
 * from rows inFirstRow and columns inFirstCol onward. Column headers go into row 8, and the grid's
 * bold and highlight styling is carried over. Company details come from the first row of
 * CompanySP.CompanyViewAll.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Interop.Excel;
using System.Data;
using System.Diagnostics;
namespace RenriTec
{
    class ExportToExcel
    {
        public void ExportExcel(DataGridView dgv, string rptName,int inFirstRow,int inFirstCol,string Format,string UnderName)
        {
            try
            {
                // Output column for the current grid row. It advances only when a visible column
                // is written, so hidden grid columns leave no gaps in the sheet, and it is reset
                // to 1 after each row.
                int inCol = 1;
                Cursor.Current = Cursors.WaitCursor;
                string strCompany = "";
                string strAccount = "";
                string strAdd = "";
               
                Range range = null;
                // Creating the Application starts Excel. Adding a workbook with the xlWorksheet
                // template gives a single-sheet workbook, so ActiveSheet is that sheet.
                Microsoft.Office.Interop.Excel.Application excel_App = new Microsoft.Office.Interop.Excel.Application();  
                Workbook excel_WorkBook = excel_App.Workbooks.Add(XlSheetType.xlWorksheet);
                Worksheet excel_WorkSheet = (Worksheet) excel_App.ActiveSheet;
                //Select Default company 
                CompanySP CompanyTableData = new CompanySP();               
                System.Data.DataTable companyData = new System.Data.DataTable();
               
                companyData = CompanyTableData.CompanyViewAll();
                // With no company rows, the name and phone strings stay empty and the header still
                // prints with blank values. Item 1 is used as the name and item 7 as the phone.
                if (companyData.Rows.Count != 0)
                {
                    strCompany = companyData.Rows[0].ItemArray[1].ToString();
                    strAccount = "";
                    strAdd = companyData.Rows[0].ItemArray[7].ToString();

                }
                
    
               

                //Insert Company detail
                range = excel_WorkSheet.get_Range("A1", "I1");
                // Row 1 holds the company name, merged across columns A to I.
                range.MergeCells = true;
                range.Font.Size = 15;
                range.RowHeight = 27;
                range.Font.Bold = true;
                range.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                range.Cells.VerticalAlignment = XlVAlign.xlVAlignCenter;
                range.Value2 = strCompany;


                range = excel_WorkSheet.get_Range("A2", "I2");
                range.MergeCells = true;
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                // Row 2 shows item 7 of the company row under a "Phone No :" label.
                range.Value2 = "Phone No :" + strAdd;
                range = excel_WorkSheet.get_Range("A3", "A3");
                range.Value2 = "Date :";
                range.Font.Bold = true;
                range = excel_WorkSheet.get_Range("B3", "B3");
                // Today's date is written as text in day/month/two-digit-year form.
                range.Value2 = DateTime.Now.Date.ToString("dd/MM/yy" );
                range.Font.Bold = true;
                range = excel_WorkSheet.get_Range("A4", "G4");
                range.MergeCells = true;
                range.Font.Size = 11;
                range.Value2 = rptName;
                range.Font.Underline = true;
                range.Font.Bold = true;

                range = excel_WorkSheet.get_Range("A6", "I6");
                range.MergeCells = true;
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment = XlHAlign.xlHAlignLeft;
                range.Value2 = UnderName;
                range = excel_WorkSheet.get_Range("A7", "G7");
                range.MergeCells = true;
                range.Font.Size = 11;
                range.Font.Bold = true;

                //Insert Report data
                for (int i = inFirstRow; i < dgv.Rows.Count; i++)
                {
                    // Each grid cell (row i, column j) lands on sheet row i + 8, so with
                    // inFirstRow = 1 the first data row is sheet row 9.
                    for (int j = inFirstCol; j < dgv.Columns.Count; j++)
                    {  
                        //Check For Bold Property
                        range = (Range)excel_WorkSheet.Cells[i + 8, inCol];
                        // Row styling is applied before the visibility check. For a hidden column
                        // it lands on the cell at the current inCol, which the next visible column
                        // then fills.
                        if (dgv.Rows[i].DefaultCellStyle.Font != null)
                        {
                            if (dgv.Rows[i].DefaultCellStyle.Font.Bold == true)
                            {
                                range.Font.Bold = true;
                            }
                        }
                        //Check For Back Color Property
                        if (dgv.Rows[i].DefaultCellStyle.BackColor == Color.LightSkyBlue)
                        {
                            range.Font.Bold = true;
                            range.Interior.Color = ColorTranslator.ToWin32(Color.LightGray);

                        }
                        if (dgv.Columns[j].Visible == true)
                        {

                            range.BorderAround(XlLineStyle.xlContinuous, XlBorderWeight.xlHairline, XlColorIndex.xlColorIndexAutomatic, 1);

                            string TempString;
                            TempString = "";
                            if (dgv[j, i].Value != null)
                            {
                                TempString = dgv[j, i].Value.ToString();
                            }
                            try
                            {
                                // Decides the number format from the text. If decimal parsing
                                // succeeds, the format is left unchanged. If only date parsing
                                // succeeds (for example "03/04/2020"), the format becomes
                                // MM/DD/YYYY. If both fail (for example "abc"), it becomes
                                // General. The value itself is always written as the string.
                                try
                                { decimal.Parse(TempString); }
                                catch (Exception e1)
                                { DateTime de = DateTime.Parse(TempString); range.NumberFormat = "MM/DD/YYYY"; }
                            }
                            catch (Exception e2)
                            {
                                range.NumberFormat = "General";

                            }
                                range.Value2 =TempString;

                            inCol++;
                            
                        }
                       
                    }

                    inCol = 1;
                }
                //Insert column headers
                int ColCount;
                ColCount = 1;
                // Uses the same visible-column skipping as the data loop, so each header sits
                // above its column: ColCount matches inCol.
                for (int j = inFirstCol; j < dgv.Columns.Count; j++)
                {
                    
                    if (dgv.Columns[j].Visible == true)
                    {
                        range = (Range)excel_WorkSheet.Cells[8,  ColCount];
                        range.Font.Bold = true;
                        range.Interior.Color = ColorTranslator.ToWin32(Color.LightGray);
                        range.Value2 = dgv.Columns[j].HeaderText;
                        ColCount = ColCount + 1;
                    }
                    
                }

                excel_WorkSheet.Columns.AutoFit();
                // Only "Excel" and "Html" are handled. For any other Format value the workbook is
                // neither shown nor saved.
                if (Format == "Excel")
                {
                    excel_App.Visible = true;

                }
                else if (Format == "Html")
                {
                     excel_WorkSheet.Columns.AutoFit();
                     // The file goes in the application's startup folder under a fixed name. Any
                     // earlier copy is deleted first so SaveAs does not find a file already at
                     // that path.
                     System.IO.FileInfo fi = new System.IO.FileInfo(System.Windows.Forms.Application.StartupPath + "\\Report.html");
                     if (fi.Exists)
                     {

                         fi.Delete();

                     }
               
                
                     
                     excel_WorkSheet.SaveAs(System.Windows.Forms.Application.StartupPath + "\\Report.html",
                                            XlFileFormat.xlHtml,
                                            System.Reflection.Missing.Value,
                                            System.Reflection.Missing.Value,
                                            System.Reflection.Missing.Value,
                                            System.Reflection.Missing.Value,
                                            System.Reflection.Missing.Value,
                                            System.Reflection.Missing.Value,
                                            System.Reflection.Missing.Value,
                                            System.Reflection.Missing.Value);
                    // Excel is closed after saving, and the saved HTML file is then opened with
                    // IExplore.exe.
                    excel_App.Quit();


                    Process.Start("IExplore.exe", System.Windows.Forms.Application.StartupPath + "\\Report.html");
                }
          
                // The wait cursor is reset here, which is reached only when no exception was
                // thrown.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Every exception raised anywhere in the export ends here and shows this same
                // fixed message, whatever its cause.
                MessageBox.Show("Export needs microsoft office excel 2003", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
          
        }
    }
}
