/*
 * Builds a service bill as a new Excel worksheet from four tables fetched for the serial number
 * shown in lblSericalNo, and checks the other-services grid against the stored service types.
 * ExportToExcel writes company details and the bill header into rows 1 to 9. It then adds up to
 * three item sections from row 11 down, all sharing one running row counter so each section starts
 * below the one before. A summary block built from the section totals follows. The workbook is
 * shown only if every step succeeds. CheckOtherAgencyServiceGrid drops grid rows whose service
 * type is unknown, and Dispose releases the designer components.
 */
#region namespace

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Management;

#endregion

namespace RenriTec
{
    public partial class frmAgencyDealer : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out the bill top to bottom in one worksheet of a new Excel instance. The sections
        /// must run in this order because the summary block is placed at whatever row the item
        /// sections end on.
        /// </summary>
        public void ExportToExcel()
        {
            // Any exception raised below lands in the single catch. That covers Excel not
            // starting, a missing table, too many columns and an amount or date that will not
            // parse.
            try
            {
                AgencyBillMasterSP AgencyBillMaster_sp = new AgencyBillMasterSP();
                // The returned DataSet must hold at least four tables in this order: agency
                // services, used parts, other services and the bill master row. With fewer tables,
                // the indexing below throws and the catch is reached.
                DataSet PrintDataSet = AgencyBillMaster_sp.AgencyServiceMasterforPrinting(lblSericalNo.Text);
                DataTable dTable_AgencyService = new DataTable();
                DataTable dTable_PurchaseMaster = new DataTable();
                DataTable dTable_OtherService = new DataTable();
                DataTable dTable_AgencyMaster = new DataTable();
                dTable_AgencyService = PrintDataSet.Tables[0];
                dTable_PurchaseMaster = PrintDataSet.Tables[1];
                dTable_OtherService = PrintDataSet.Tables[2];
                dTable_AgencyMaster = PrintDataSet.Tables[3];
                // The wait cursor is set only after the data has been fetched, and nothing in this
                // method resets it.
                Cursor.Current = Cursors.WaitCursor;
                // These strings start empty, so the company header cells are written blank when
                // the company table has no rows.
                string str_CompanyName = "";
                string str_Addrs1 = "";
                string str_Phone = "";
                string str_City = "";
                string str_Email = "";
                string str_CST = "";
                string str_TIN = "";


                Microsoft.Office.Interop.Excel.Range range = null;
                // A new Excel application is started. It stays hidden until the whole sheet has
                // been filled, then it is made visible at the end of the try block.
                Microsoft.Office.Interop.Excel.Application excelApp_New = new Microsoft.Office.Interop.Excel.Application();
                // The workbook is created with a single worksheet, and that sheet is the one
                // returned as ActiveSheet and written to throughout.
                Microsoft.Office.Interop.Excel.Workbook excelWB_new = excelApp_New.Workbooks.Add(Microsoft.Office.Interop.Excel.XlSheetType.xlWorksheet);
                Microsoft.Office.Interop.Excel.Worksheet excelWS_new = (Microsoft.Office.Interop.Excel.Worksheet)excelApp_New.ActiveSheet;

                CompanySP Company_SP = new CompanySP();
                DataTable dTable_Company = new DataTable();
                dTable_Company = Company_SP.CompanyViewAll();
                // Only the first company row is read, and its fields are taken by fixed column
                // position. The TIN and CST values are kept for the right-hand header block, which
                // is written later.
                if (dTable_Company.Rows.Count > 0)
                {
                    str_CompanyName = dTable_Company.Rows[0].ItemArray[1].ToString();
                    str_Addrs1 = dTable_Company.Rows[0].ItemArray[2].ToString();
                    str_City = dTable_Company.Rows[0].ItemArray[5].ToString();
                    str_Phone = dTable_Company.Rows[0].ItemArray[7].ToString();
                    str_Email = dTable_Company.Rows[0].ItemArray[8].ToString();
                    str_TIN = dTable_Company.Rows[0].ItemArray[13].ToString();
                    str_CST = dTable_Company.Rows[0].ItemArray[14].ToString();
                }
                // Company name banner merged across A1:H1, the full width used by the widest item
                // section.
                range = excelWS_new.get_Range("A1", "H1");
                range.MergeCells = true;
                range.Font.Size = 15;
                range.RowHeight = 27;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Cells.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
                range.Value2 = str_CompanyName;

                // Rows 2 to 5 form the left header block: the address in merged B:D on row 2, and
                // a label in column A with its value merged across B:D on rows 3 to 5.
                range = excelWS_new.get_Range("A2", "D2");
                range.MergeCells = true;
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Value2 = str_Addrs1;

                range = excelWS_new.get_Range("A3", "A3");
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Value2 = "City :";

                range = excelWS_new.get_Range("B3", "D3");
                range.MergeCells = true;
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Value2 = str_City;

                range = excelWS_new.get_Range("A4", "A4");
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Value2 = "Phone :";

                range = excelWS_new.get_Range("B4", "D4");
                range.MergeCells = true;
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Value2 = str_Phone;

                range = excelWS_new.get_Range("A5", "A5");
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Value2 = "Email :";

                range = excelWS_new.get_Range("B5", "D5");
                range.MergeCells = true;
                range.Font.Size = 10;
                range.Cells.HorizontalAlignment =
               Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                range.Value2 = str_Email;

                // The bill title goes in F2:H2. The cells F3:H6 and rows 8 and 9 are filled only
                // inside the bill master loop further down.
                range = excelWS_new.get_Range("F2", "H2");
                range.MergeCells = true;
                range.Font.Size = 11;
                range.Value2 = "Service Bill";
                range.Font.Underline = true;
                range.Font.Bold = true;

                // Item sections start at row 11, which leaves row 10 blank below the name and
                // address rows 8 and 9. From here on, every write below advances this shared
                // counter.
                int ExcelRowCount = 11;
                // Each total starts at zero and stays zero when its section has no rows, yet it is
                // still printed in the summary block.
                decimal dAgencyService_TotalAmount = new decimal(0);
                decimal dPurchaseMaster_TotalAmount = new decimal(0);
                decimal dOtherService_TotalAmount = new decimal(0);

                if (dTable_AgencyService.Rows.Count > 0)
                {
                    // The header names are indexed by column position j. The agency table must
                    // therefore have no more than eight columns, or the array index throws and the
                    // catch shows its message.
                    string[] str_arr_AgencyServiceColumnName = { "Brand", "Model", "IMEI Number", "Remark", "Amount", "Employee Name", "Delivered", "Delivered Date" };
                    for (int j = 0; j < dTable_AgencyService.Columns.Count; j++)
                    {
                        // Excel cells are 1-based, so DataTable column j is written to sheet
                        // column j + 1.
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, j + 1];
                        range.Value2 = str_arr_AgencyServiceColumnName[j];
                        range.Font.Bold = true;
                    }
                    ExcelRowCount++;
                    foreach (DataRow dRow in dTable_AgencyService.Rows)
                    {
                        for (int j = 0; j < dTable_AgencyService.Columns.Count; j++)
                        {
                            range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, j + 1];
                            // Column index 2 is the IMEI column in this section, and its number
                            // format is set before the value is written.
                            if (j == 2)
                            {
                                range.NumberFormat = "#,##";
                            }
                            // Every value is written as the text form of the DataRow field.
                            range.Value2 = dRow.ItemArray[j].ToString();
                        }
                        // Column index 4, the Amount column, is summed. A value whose text does
                        // not parse as a decimal, including an empty one, throws here and ends the
                        // export in the catch. For example, amounts 500, 250 and 100 give a total
                        // of 850.
                        dAgencyService_TotalAmount = dAgencyService_TotalAmount + decimal.Parse(dRow.ItemArray[4].ToString());
                        ExcelRowCount++;
                    }
                    // The Total label goes in column 4 and the sum in column 5, so the sum lands
                    // directly under the Amount header. With three data rows, the header is on row
                    // 11, the data on rows 12 to 14 and the total on row 15, and the counter ends
                    // at 16.
                    range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 4];
                    range.Value2 = "Total";
                    range.Font.Bold = true;
                    range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 5];
                    range.Value2 = dAgencyService_TotalAmount;
                    range.Font.Bold = true;
                    ExcelRowCount++;
                }

                if (dTable_PurchaseMaster.Rows.Count > 0)
                {
                    // This extra increment leaves one blank row between sections. Continuing the
                    // example, the parts header lands on row 17.
                    ExcelRowCount++;
                    // Five names are available, so the parts table may have at most five columns.
                    string[] str_arr_PartsDetailsColumnName = { "Parts", "Quantity", "Rate", "Amount", "IMEI Number" };
                    for (int j = 0; j < dTable_PurchaseMaster.Columns.Count; j++)
                    {
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, j + 1];
                        range.Value2 = str_arr_PartsDetailsColumnName[j];
                        range.Font.Bold = true;
                    }
                    ExcelRowCount++;
                    foreach (DataRow dRow in dTable_PurchaseMaster.Rows)
                    {
                        for (int j = 0; j < dTable_PurchaseMaster.Columns.Count; j++)
                        {
                            range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, j + 1];
                            // Column index 4 is the IMEI column in the parts layout.
                            if (j == 4)
                            {
                                range.NumberFormat = "#,##";
                            }
                            range.Value2 = dRow.ItemArray[j].ToString();
                        }
                        // Column index 3 is the parts Amount column.
                        dPurchaseMaster_TotalAmount = dPurchaseMaster_TotalAmount + decimal.Parse(dRow.ItemArray[3].ToString());
                        ExcelRowCount++;
                    }
                    // Label in column 3 and sum in column 4, aligned under the parts Amount header
                    // at sheet column 4.
                    range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 3];
                    range.Value2 = "Total";
                    range.Font.Bold = true;
                    range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 4];
                    range.Value2 = dPurchaseMaster_TotalAmount;
                    range.Font.Bold = true;
                    ExcelRowCount++;
                }

                if (dTable_OtherService.Rows.Count > 0)
                {
                    // A blank separator row is left here too, whether or not the earlier sections
                    // were written.
                    ExcelRowCount++;
                    // Three names are available, so the other-services table may have at most
                    // three columns.
                    string[] str_arr_OtherServiceDetailsColumnName = { "Service Type Name", "Amount", "IMEI Number" };
                    for (int j = 0; j < dTable_OtherService.Columns.Count; j++)
                    {
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, j + 1];
                        range.Value2 = str_arr_OtherServiceDetailsColumnName[j];
                        range.Font.Bold = true;
                    }
                    ExcelRowCount++;
                    foreach (DataRow dRow in dTable_OtherService.Rows)
                    {
                        for (int j = 0; j < dTable_OtherService.Columns.Count; j++)
                        {
                            range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, j + 1];
                            if (j == 2)
                            {
                                range.NumberFormat = "#,##";
                            }
                            range.Value2 = dRow.ItemArray[j].ToString();
                        }
                        // Column index 1 is the Amount of an other-service row.
                        dOtherService_TotalAmount = dOtherService_TotalAmount + decimal.Parse(dRow.ItemArray[1].ToString());
                        ExcelRowCount++;
                    }
                    // Label in column 1 and sum in column 2, under the Amount header, which is
                    // sheet column 2 here.
                    range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 1];
                    range.Value2 = "Total";
                    range.Font.Bold = true;
                    range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                    range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 2];
                    range.Value2 = dOtherService_TotalAmount;
                    range.Font.Bold = true;
                    ExcelRowCount++;
                }

                decimal Grand_total = new decimal(0);
                decimal Balance_total = new decimal(0);

                // The header fields on the right and the whole summary block are produced only
                // when the bill master table has rows. Each further row rewrites the same header
                // cells F3:H9 and appends another summary block below the previous one.
                if (dTable_AgencyMaster.Rows.Count > 0)
                {
                    foreach (DataRow dRow in dTable_AgencyMaster.Rows)
                    {
                        range = excelWS_new.get_Range("F3", "F3");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Value2 = "Invoice No :";
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("G3", "H3");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        // Field 0 of the bill master row is written as the invoice number beside
                        // its label.
                        range.Value2 = dRow.ItemArray[0].ToString();
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("F4", "F4");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Value2 = "Date :";
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("G4", "H4");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        // Field 1 is parsed as a date and printed as a two-digit day, abbreviated
                        // month name and four-digit year. Text that does not parse throws, and the
                        // catch is reached.
                        range.Value2 = DateTime.Parse(dRow.ItemArray[1].ToString()).ToString("dd-MMM-yyyy");
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("F5", "F5");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Value2 = "TIN :";
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("G5", "H5");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        // TIN and CST come from the first company row read earlier, not from the
                        // bill row.
                        range.Value2 = str_TIN;
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("F6", "F6");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Value2 = "CST No :";
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("G6", "H6");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        range.Value2 = str_CST;
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("A8", "A8");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Value2 = "Name & Address :";
                        range.Font.Bold = true;

                        range = excelWS_new.get_Range("B8", "H8");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        // Field 2 of the bill row fills the merged B8:H8 beside its label, and
                        // field 3 fills the whole of row 9 beneath it.
                        range.Value2 = dRow.ItemArray[2].ToString();

                        range = excelWS_new.get_Range("A9", "H9");
                        range.MergeCells = true;
                        range.Font.Size = 9;
                        range.Cells.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
                        range.Value2 = dRow.ItemArray[3].ToString();

                        // Grand total is the three section sums plus field 10, shown as Other
                        // Charge, minus field 9, shown as Discount. For example, 850 + 300 + 200 +
                        // 50 − 100 = 1300.
                        Grand_total = dAgencyService_TotalAmount + dPurchaseMaster_TotalAmount + dOtherService_TotalAmount + decimal.Parse(dRow.ItemArray[10].ToString()) - decimal.Parse(dRow.ItemArray[9].ToString());
                        // Balance subtracts field 11, shown as Paid Amount. Continuing the
                        // example, 1300 − 1000 = 300.
                        Balance_total = Grand_total - decimal.Parse(dRow.ItemArray[11].ToString());

                        // The summary starts on the row after the last item section, with labels
                        // in column F and values in column G. Its eight lines advance the counter
                        // by eight.
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Service Amount :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        range.Value2 = dAgencyService_TotalAmount;
                        range.Font.Bold = true;
                        ExcelRowCount++;
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Used Parts Amount :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        range.Value2 = dPurchaseMaster_TotalAmount;
                        range.Font.Bold = true;
                        ExcelRowCount++;
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Other Service Amount :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        range.Value2 = dOtherService_TotalAmount;
                        range.Font.Bold = true;
                        ExcelRowCount++;
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Other Charge :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        // Other Charge, Discount and Paid Amount are parsed again from the row so
                        // that the sheet shows numbers, not text.
                        range.Value2 = decimal.Parse(dRow.ItemArray[10].ToString());
                        range.Font.Bold = true;
                        ExcelRowCount++;
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Discount :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        range.Value2 = decimal.Parse(dRow.ItemArray[9].ToString());
                        range.Font.Bold = true;
                        ExcelRowCount++;
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Grand Total :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        range.Value2 = Grand_total;
                        range.Font.Bold = true;
                        ExcelRowCount++;
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Paid Amount :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        range.Value2 = decimal.Parse(dRow.ItemArray[11].ToString());
                        range.Font.Bold = true;
                        ExcelRowCount++;
                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 6];
                        range.Value2 = "Balance :";
                        range.Font.Bold = true;

                        range = (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7];
                        range.Value2 = Balance_total;
                        range.Font.Bold = true;
                        ExcelRowCount++;

                        // One blank row is left before the signature line, which is merged across
                        // D:G.
                        ExcelRowCount++;
                        range = excelWS_new.get_Range((Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 4], (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7]);
                        range.MergeCells = true;
                        range.Value2 = "For " + str_CompanyName;
                        range.Font.Bold = true;
                        ExcelRowCount++;

                        // A second blank row is left before the signatory caption, which is merged
                        // across E:G.
                        ExcelRowCount++;
                        range = excelWS_new.get_Range((Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 5], (Microsoft.Office.Interop.Excel.Range)excelWS_new.Cells[ExcelRowCount, 7]);
                        range.MergeCells = true;
                        range.Value2 = "Authorised Signatory";
                        range.Font.Bold = true;
                        ExcelRowCount++;

                    }
                }

                // Columns are auto-fitted only after every value is in place, so widths reflect
                // the final content.
                excelWS_new.Columns.AutoFit();
                // Making Excel visible hands the unsaved workbook to the user. Nothing in this
                // method saves or closes it.
                excelApp_New.Visible = true;
            }

            catch (Exception)
            {
                // The same information message appears whatever the exception was, including data
                // errors unrelated to Excel.
                MessageBox.Show("Export needs microsoft office excel 2003", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows a fixed information message and returns. Neither printing nor ExportToExcel is
        /// reached from this handler.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Validate agency and other services row.
        /// </summary>
        public void CheckOtherAgencyServiceGrid()
        {
            // All service types are loaded once, and every grid row is compared against this one
            // table.
            ServiceTypeSp otherservice_sp = new ServiceTypeSp();
            DataTable dTable_ServiceType = otherservice_sp.ServiceTypeViewAll();
            bool blnServiceType = false;

            // The row count is captured before any removal, so the outer loop runs as many passes
            // as there were rows at the start.
            int intRowCount_DGVOtherServices = dgvOtherServices.Rows.Count;
            if (dgvOtherServices.Rows.Count > 0)
            {
                // Each pass removes at most one unmatched row because of the break below, so
                // repeating the pass up to the original count clears them all. For example, with
                // three rows of which two are unknown, pass one removes the first, pass two
                // removes the second, and pass three finds nothing.
                for (int i = 1; i <= intRowCount_DGVOtherServices; i++)
                {
                    foreach (DataGridViewRow drows in dgvOtherServices.Rows)
                    {
                        // The flag is reset for each grid row, so a match on an earlier row cannot
                        // carry over.
                        blnServiceType = false;
                        // Rows whose type cell is null or empty are never removed.
                        if (drows.Cells[1].Value != null)
                        {
                            if (drows.Cells[1].Value.ToString() != "")
                            {
                                foreach (DataRow dRow in dTable_ServiceType.Rows)
                                {
                                    // The cell text is compared with field 0 of each service type
                                    // using exact, case-sensitive string equality. Duplicates in
                                    // the type table only set the flag again.
                                    if (drows.Cells[1].Value.ToString() == (dRow.ItemArray[0]).ToString())
                                    {
                                        blnServiceType = true;
                                    }
                                }
                                if (blnServiceType == false)
                                {
                                    // The break ends this pass right after a removal, so the scan
                                    // never continues over the shifted rows. The next outer pass
                                    // starts again from the top.
                                    dgvOtherServices.Rows.RemoveAt(drows.Index);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base Form still runs in both cases to release the window and its controls.
            base.Dispose(disposing);
        }
    }
}
