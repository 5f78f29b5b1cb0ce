/*
 * Bills a service voucher for an agency from three grids (handsets, used parts, other services)
 * and three charge boxes. The grid CellEndEdit handlers check the typed numbers, blank the bad
 * ones, work out line amounts and call CalculateBillTotal, which writes the parts, services,
 * service charge, grand total and balance figures back into labels and txtServiceCharge. Those
 * figures are what the later steps read: CheckDiscount and CheckPaidAmount parse the labels, and
 * AddLedgerPosting parses lblGrandTotal. SaveBill runs its checks and then calls DeleteBill,
 * AddBillMaster, AddBillDetails, AddLedgerPosting and FillBill, in that order. Two values carry
 * state between these steps: strBillMasterId, set by AddBillMaster and used by AddBillDetails, and
 * btnSaveBill.Text, set by DeleteBill and read by SaveBill.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;
namespace RenriTec
{
    public partial class frmAgencyDealer : Form
    {
          #region DataGrid Events

        /// <summary>
        /// Handles parts grid edits. Column 1 is the part, 2 the rate, 3 the quantity and 4 the
        /// amount. The three blocks below are separate if statements, so an edit to column 2 or 3
        /// goes through both validation and recompute, in that order.
        /// </summary>
        private void dgvUsedParts_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Column 1 is the part id. Choosing a part fills the rate with its MRP and shows
                // the other rates as a tooltip.
                if (e.ColumnIndex == 1)
                {
                    // The cell is read through CurrentCell, not through e, so this relies on the
                    // edited cell still being current when CellEndEdit is raised.
                    if (dgvUsedParts.CurrentCell.Value != null)
                    {
                        if (dgvUsedParts.CurrentCell.Value.ToString() != "")
                        {
                            // A new SP and info object are made on every part change. The info
                            // returned by the lookup replaces the empty one made on the next line.
                            ProductRateSP productRateSP = new ProductRateSP ();
                            ProductRateInfo productRateInfo = new ProductRateInfo();
                            productRateInfo =productRateSP.ProductRateViewByProductID (dgvUsedParts.CurrentCell.Value.ToString());
                            // Setting the rate in code raises CellValueChanged but not
                            // CellEndEdit, so the amount for the new rate is not worked out by the
                            // column 2 branch further down. It is worked out right here instead.
                            dgvUsedParts.CurrentRow.Cells[2].Value = productRateInfo.Mrp;

                            if (dgvUsedParts.CurrentRow.Cells[2].Value != null && dgvUsedParts.CurrentRow.Cells[3].Value != null)
                            {
                                if (dgvUsedParts.CurrentRow.Cells[2].Value.ToString() != "" && dgvUsedParts.CurrentRow.Cells[3].Value.ToString() != "")
                                {
                                    // Both cells have passed their own checks or were filled by
                                    // the lookup. For example, an MRP of 250.50 and a quantity of
                                    // 2 give 501.00 in cell 4.
                                    decimal decRate = decimal.Parse(dgvUsedParts.CurrentRow.Cells[2].Value.ToString());
                                    decimal decQuantity = decimal.Parse(dgvUsedParts.CurrentRow.Cells[3].Value.ToString());
                                    dgvUsedParts.CurrentRow.Cells[4].Value = decRate * decQuantity;
                                    CalculateBillTotal();
                                }
                            }
                            // The tooltip goes on the part cell and lists all four rates from the
                            // same lookup, one per line, so the user can see the other prices
                            // while the rate cell holds the MRP.
                            dgvUsedParts.CurrentRow.Cells[1].ToolTipText =
                                      "Wholesale Rate :" + productRateInfo.WholeSaleRate + "\n"
                                    + "Retail Rate    :" + productRateInfo.RetailRate + "\n"
                                    + "Consumer Rate  :" + productRateInfo.ConsumerRate + "\n"
                                    + "MRP            :" + productRateInfo.Mrp;

                        }

                    }
                }


                // Rate and quantity cells that fail decimal validation, and quantities that are not
                // whole numbers, are blanked, which also keeps the amount from being recomputed
                // below.
                if (e.ColumnIndex == 3 || e.ColumnIndex == 2 )
                {
                    if (dgvUsedParts.CurrentCell.Value != null)
                    {
                        if (dgvUsedParts.CurrentCell.Value.ToString() != "")
                        {


                            // checkString takes a TextBox, so a throwaway TextBox is made here
                            // only to carry the cell's text to it.
                            DecimalValidation decimalValidaton = new DecimalValidation();

                            TextBox txtValue = new TextBox ();
                            txtValue.Text = dgvUsedParts.CurrentCell.Value.ToString();
                            int intQuantity;
                            // Column 2 needs any decimal. Column 3 must also pass int.TryParse.
                            // For example, "2.5" passes checkString but fails as a quantity, and
                            // "abc" fails both checks.
                            if (decimalValidaton.checkString(txtValue) == false || (e.ColumnIndex == 3 && !int.TryParse(txtValue.Text, out intQuantity)))
                            {

                                // The bad value is replaced with an empty string rather than null.
                                // That makes the recompute below and CalculateBillTotal skip the
                                // cell.
                                dgvUsedParts.CurrentCell.Value = "";
                               
                                 // Which message is shown depends on the column being edited, not
                                 // on which of the two checks failed.
                                 if (e.ColumnIndex == 2)
                                {
                                     dgvUsedParts.CurrentCell.ErrorText = "Decimal values only allowed";
                                }
                                else
                                {
                                     dgvUsedParts.CurrentCell.ErrorText = "Intiger values only allowed";
                                }

                            }

                            else
                            {
                                // A valid value clears any error left on this cell by an earlier
                                // bad entry.
                                dgvUsedParts.CurrentCell.ErrorText = "";
                                
                            }
                        }
                    }
                }


                // The amount is recomputed after validation, so it uses only values that passed.
                if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
                {
                    // Both the rate and the quantity must be present. A row with only one of them
                    // keeps whatever amount cell 4 already holds.
                    if (dgvUsedParts.CurrentRow.Cells[2].Value != null && dgvUsedParts.CurrentRow.Cells[3].Value != null)
                    {
                        if (dgvUsedParts.CurrentRow.Cells[2].Value.ToString() != "" && dgvUsedParts.CurrentRow.Cells[3].Value.ToString() != "")
                        {
                            decimal decRate = decimal.Parse(dgvUsedParts.CurrentRow.Cells[2].Value.ToString());
                            decimal decQuantity = decimal.Parse(dgvUsedParts.CurrentRow.Cells[3].Value.ToString());
                            dgvUsedParts.CurrentRow.Cells[4].Value = decRate * decQuantity;
                            // The total is refreshed only when both values are present. Other
                            // edits in this grid leave the labels unchanged until another handler
                            // calls CalculateBillTotal.
                            CalculateBillTotal();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a lookup error or a parse error, is shown as a message. The
                // grid keeps whatever values were already set before the failure.
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Column 2 of the services grid is the amount. Column 1 is the service type, and column 3
        /// is the IMEI that AddBillDetails saves.
        /// </summary>
        private void dgvOtherServices_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Column 2 is the service amount. The total is refreshed even when the cell was
                // cleared.
                if (e.ColumnIndex == 2)
                {

                    // Null and empty cells skip the check, but they still reach the total refresh
                    // below.
                    if (dgvOtherServices.CurrentCell.Value != null)
                    {
                        if (dgvOtherServices.CurrentCell.Value.ToString() != "")
                        {
                            // A throwaway TextBox is used again so that checkString can read the
                            // cell's text.
                            DecimalValidation validate = new DecimalValidation();

                            TextBox txtValue = new TextBox();
                            txtValue.Text = dgvOtherServices.CurrentCell.Value.ToString();
                            if (validate.checkString(txtValue) == false)
                            {

                                // The rejected amount becomes an empty string, so
                                // CalculateBillTotal and AddBillDetails both skip it.
                                dgvOtherServices.CurrentCell.Value = "";
                                dgvOtherServices.CurrentCell.ErrorText = "Decimal values only allowed";

                            }

                            else
                            {
                                dgvOtherServices.CurrentCell.ErrorText = "";
                            }
                        }

                    }
                    // The refresh sits inside the column 2 branch only. Edits to the type or IMEI
                    // columns do not change any total.
                    CalculateBillTotal();
                }
               
               
               

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
         
        /// <summary>
        /// UserDeletedRow is raised after the row has left the grid, so the recomputed total no
        /// longer includes its amount.
        /// </summary>
        private void dgvUsedParts_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                // Any exception from CalculateBillTotal, such as bad text in a charge box, is
                // caught here and shown as a message.
                CalculateBillTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the same for the services grid. The deleted row's amount drops out of
        /// lblOtherServiceAmount and out of the grand total.
        /// </summary>
        private void dgvOtherServices_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            try
            {
                CalculateBillTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes every total from the grids and text boxes. Grand total = parts + other
        /// services + per-handset service charges + other charges − discount. For example, 300 +
        /// 100 + 150 + 50 − 20 gives 580. Balance is the grand total minus the paid amount, or the
        /// whole grand total when nothing is paid.
        /// </summary>
        public void CalculateBillTotal()
        {
            // Every sum starts at zero. An empty grid or a blank box therefore adds nothing, and
            // the grand total can go below zero only through the discount.
            decimal  usedPartsTotal = 0;
            decimal  otherServicesTotal = 0;
            decimal serviceCharge = 0;
            decimal  decOtherCharges = 0;
            decimal decDiscount = 0;
            decimal decGrandTotal = 0;


            // Rows are summed one at a time. The grid's new row has null cells, and cells blanked
            // by validation hold "", so both are skipped by the checks that follow.
            if (dgvUsedParts.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvUsedParts.Rows)
                {

                    if (dr.Cells[4].Value != null)
                    {
                        if (dr.Cells[4].Value.ToString() != "")
                        {
                            // Cell 4 holds rate × quantity, set by dgvUsedParts_CellEndEdit. For
                            // example, rows of 501 and 99 add up to 600.
                            usedPartsTotal += decimal.Parse(dr.Cells[4].Value.ToString());
                        }
                    }
                }
            }

            if (dgvOtherServices.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvOtherServices.Rows)
                {

                    if (dr.Cells[2].Value != null)
                    {
                        if (dr.Cells[2].Value.ToString() != "")
                        {
                            // Column 2 of each services row is summed. Rejected amounts were
                            // blanked, so they add nothing.
                            otherServicesTotal += decimal.Parse(dr.Cells[2].Value.ToString());
                        }
                    }
                }
            }
            // The service charge is the sum of column 5 across the handset rows. It overwrites
            // txtServiceCharge, so any value typed there directly is lost.
            if (dgvMasterBill.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvMasterBill.Rows)
                {

                    if (dr.Cells[5].Value != null)
                    {
                        if (dr.Cells[5].Value.ToString() != "")
                        {

                            // Column 5 is the per-handset charge checked in
                            // dgvMasterBill_CellEndEdit. For example, two handsets at 75 each give
                            // a service charge of 150.
                            serviceCharge += decimal.Parse(dr.Cells[5].Value.ToString());
                        }
                    }
                }
            }

            // The labels hold decimal.ToString output. CheckDiscount and CheckPaidAmount parse
            // these same strings back later, so the labels must keep a plain number.
            lblUsedPartsAmount.Text = usedPartsTotal.ToString();
            lblOtherServiceAmount.Text = otherServicesTotal.ToString();
            // AddBillMaster later reads this box as the ServiceCharge it stores, so the saved
            // value is always the grid sum as of the last recompute.
            txtServiceCharge.Text = serviceCharge.ToString();
            // Empty boxes count as zero. Any other text that is not a decimal makes decimal.Parse
            // throw to the caller's catch.
            if (txtOtherCharges.Text != "")
            {
                decOtherCharges = decimal.Parse(txtOtherCharges.Text);
            }
            else
            {
                decOtherCharges = 0;
            }

            if (txtDiscount.Text != "")
            {
                decDiscount = decimal.Parse(txtDiscount.Text);
            }
            else
            {
                decDiscount = 0;
            }

            // A discount larger than the charges gives a negative grand total here. CheckDiscount
            // compares the discount only with parts plus services.
            decGrandTotal = usedPartsTotal + otherServicesTotal + serviceCharge + decOtherCharges - decDiscount;

            lblGrandTotal.Text =decGrandTotal.ToString();

            if (txtPaidAmount.Text != "")
            {
                // The paid box goes through decimal.Parse without a trim. For example, with a
                // total of 580 and 600 paid, the balance shows -20. CheckPaidAmount then blocks
                // the save.
                decimal decBalance = decGrandTotal - decimal.Parse(txtPaidAmount.Text);
                lblBalance.Text = decBalance.ToString();
            }
            else
            {
                // With nothing paid, the balance equals the grand total. For example, 580 gives a
                // balance of 580.
                lblBalance.Text = decGrandTotal.ToString ();
            }

        }

        /// <summary>
        /// Pressing Enter in the other-charges box moves focus on to the discount box, so the
        /// charge boxes can be filled in sequence with Enter.
        /// </summary>
        private void txtOtherCharges_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The caret is placed after the trimmed text's length. An empty box puts it at
                    // position 0.
                    string strTemp = txtDiscount.Text.Trim();
                    if (strTemp == "")
                    {
                        txtDiscount.SelectionStart = 0;
                        txtDiscount.Focus();
                    }
                    else
                    {
                        txtDiscount.SelectionStart = strTemp.Length;
                        txtDiscount.Focus();
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtOtherCharges_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                // char.IsNumber is true for digit characters. Every other key goes through the
                // checks below, and setting Handled stops that character from reaching the box.
                if (char.IsNumber(e.KeyChar) == false)
                {

                    // Digits, backspace (8) and one decimal point are allowed. A second point is
                    // rejected because the current text already contains one.
                    if (e.KeyChar == 8 || e.KeyChar == '.')
                    {
                        // Handled is set once for each '.' already in the text. For example,
                        // "12.5" rejects another point, while "125" accepts one.
                        if (e.KeyChar == '.')
                        {
                            char[] arr;
                            string strTemp = txtOtherCharges.Text;
                            for (int i = 0; i < strTemp.Length; i++)
                            {
                                arr = strTemp.ToCharArray();
                                if (arr[i] == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            // Backspace is let through so that typed text can still be deleted. A
                            // minus sign falls to the else branch, so a negative amount cannot be
                            // typed.
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtOtherCharges_Leave(object sender, EventArgs e)
        {
            try
            {


                // Leaving the box refreshes the totals. A parse failure on the box's text goes to
                // the catch and is shown as a message.
                CalculateBillTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Pressing Enter in the discount box moves focus to the paid-amount box, with the caret
        /// placed the same way as in txtOtherCharges_KeyDown.
        /// </summary>
        private void txtDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strTemp = txtPaidAmount.Text.Trim();
                    if (strTemp == "")
                    {
                        txtPaidAmount.SelectionStart = 0;
                        txtPaidAmount.Focus();
                    }
                    else
                    {
                        txtPaidAmount.SelectionStart = strTemp.Length;
                        txtPaidAmount.Focus();
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtDiscount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The key filter is the same as the one on txtOtherCharges: digits, backspace and
                // a single decimal point are allowed.
                if (char.IsNumber(e.KeyChar) == false)
                {

                    if (e.KeyChar == 8 || e.KeyChar == '.')
                    {
                        if (e.KeyChar == '.')
                        {
                            char[] arr;
                            string strTemp = txtDiscount.Text;
                            for (int i = 0; i < strTemp.Length; i++)
                            {
                                arr = strTemp.ToCharArray();
                                // Any point already in the text rejects the new one. The loop
                                // converts the text to an array on each pass but checks only one
                                // character each time.
                                if (arr[i] == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            try
            {


                // The discount takes effect in the grand total and the balance only after this
                // recompute.
                CalculateBillTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtPaidAmount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter moves focus to the save button without clicking it, so saving still needs
                // a second Enter or a click.
                if (e.KeyCode == Keys.Return)
                {
                    btnSaveBill.Focus();
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtPaidAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The paid amount gets the same digits-backspace-one-point filter as the other two
                // charge boxes.
                if (char.IsNumber(e.KeyChar) == false)
                {

                    if (e.KeyChar == 8 || e.KeyChar == '.')
                    {
                        if (e.KeyChar == '.')
                        {
                            char[] arr;
                            string strTemp = txtPaidAmount.Text;
                            for (int i = 0; i < strTemp.Length; i++)
                            {
                                arr = strTemp.ToCharArray();
                                if (arr[i] == '.')
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        else
                        {
                            e.Handled = false;
                        }
                    }
                    else
                    {
                        e.Handled = true;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtPaidAmount_Leave(object sender, EventArgs e)
        {
            try
            {


                // Leaving the box recomputes the balance. This also refreshes lblGrandTotal before
                // CheckPaidAmount reads it during a save.
                CalculateBillTotal();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The paid amount may equal the grand total but not exceed it. An empty box counts as
        /// zero.
        /// </summary>
        public bool CheckPaidAmount()
        {
            bool boolReturn = true;
            // The label is parsed as it stands, so the check depends on CalculateBillTotal having
            // run since the last change. For example, a total of 580 with 580 paid passes, while
            // 580.01 paid fails.
            decimal decGrandTotal = decimal.Parse(lblGrandTotal.Text.ToString());
            decimal decPaidAmount =0;

            if (txtPaidAmount.Text.Trim() != "")
            {
                // The text is trimmed before parsing. Any text left that is not a decimal throws
                // to SaveBill's caller.
                decPaidAmount = decimal.Parse(txtPaidAmount.Text.ToString().Trim());
            }


            if (decPaidAmount > decGrandTotal)
            {
                boolReturn = false;
            }
            else
            {
                boolReturn = true;
            }

            return boolReturn;
        }

        /// <summary>
        /// The discount may not exceed parts plus other services. Service and other charges are not
        /// counted, so a discount of 450 fails when parts and services total 400, even if the grand
        /// total is higher.
        /// </summary>
        public bool CheckDiscount()
        {
            bool boolReturn = true;

            // The two labels written by CalculateBillTotal are parsed and added. For example,
            // parts of 300 plus services of 100 allow a discount of up to 400.
            decimal decOverAllAmount = decimal.Parse(lblUsedPartsAmount.Text.ToString()) + decimal.Parse(lblOtherServiceAmount.Text.ToString());

            decimal decDiscount = 0;

            if (txtDiscount.Text.Trim() != "")
            {
                // A discount box holding only spaces counts as zero, the same as an empty box.
                decDiscount = decimal.Parse(txtDiscount.Text.ToString().Trim());
            }


            if (decDiscount > decOverAllAmount)
            {
                boolReturn = false;
            }
            else
            {
                boolReturn = true;
            }

            return boolReturn;
        }
         
        /// <summary>
        /// Nothing happens unless the serial number matches a service record. The checks run in
        /// order: discount, paid amount, handset grid, then the three charge boxes. The first
        /// failure clears its box and gives it focus.
        /// </summary>
        public void SaveBill()
        {
            AgencyServiceMasterSP agencyServiceMasterSp= new AgencyServiceMasterSP ();
            AgencyServiceMasterInfo agencyServiceMasterInfo= new AgencyServiceMasterInfo ();
            // The service record is looked up by the trimmed serial number label. The same label
            // keys the bill master and the ledger entries further down.
            agencyServiceMasterInfo =agencyServiceMasterSp.AgencyServiceMasterView (lblSericalNo.Text.Trim());
            // A lookup that finds no record leaves the id null, and the method then returns
            // without showing any message.
            if (agencyServiceMasterInfo.AgencyServiceMasterId != null)
            {
                if (CheckDiscount() == true)
                {
                    if (CheckPaidAmount() == true)
                    {
                        // The decimal checks below run after CheckDiscount and CheckPaidAmount
                        // have already parsed the discount and paid boxes with decimal.Parse.
                        DecimalValidation decimalValidaton = new DecimalValidation();
                        // When CheckdgvMasterBill returns false, no message is shown here.
                        if (CheckdgvMasterBill() == true)
                        {

                            if (decimalValidaton.checkString(txtOtherCharges) == true)
                            {
                                if (decimalValidaton.checkString(txtDiscount) == true)
                                {
                                    if (decimalValidaton.checkString(txtPaidAmount) == true)
                                    {
                                        //delete bill if exsists and then add
                                        DeleteBill();
                                        // AddBillMaster must run before AddBillDetails, because it
                                        // sets strBillMasterId, the id every detail row is stored
                                        // under.
                                        AddBillMaster();
                                        AddBillDetails();
                                        // AddLedgerPosting reads lblGrandTotal, so the total must
                                        // be current here. The label is refreshed whenever a grid
                                        // cell or charge box loses focus.
                                        AddLedgerPosting();
                                        // FillBill runs only after the ledger posting succeeds. An
                                        // exception rethrown by AddLedgerPosting skips it and
                                        // skips the success message.
                                        FillBill();


                                        // The button text reads "Update" only if DeleteBill found
                                        // stored detail, part or service rows. Otherwise it keeps
                                        // the text it had before the save.
                                        if (btnSaveBill.Text == "Save")
                                        {
                                            MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                        else if (btnSaveBill.Text == "Update")
                                        {
                                            MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        }
                                    }
                                    else
                                    {
                                        // The three messages below each name the box whose text
                                        // failed checkString. The box is cleared so the user types
                                        // it again.
                                        MessageBox.Show("Check paid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                        txtPaidAmount.Clear();
                                        txtPaidAmount.Focus();

                                    }
                                }
                                else
                                {
                                    MessageBox.Show("Check discount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    txtDiscount.Clear();
                                    txtDiscount.Focus();

                                }
                            }
                            else
                            {
                                MessageBox.Show("Check other charge", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                txtOtherCharges.Clear();
                                txtOtherCharges.Focus(); 
                            }
                        }
                    }

                    else
                    {
                        // Only the paid box is cleared. The grand total label keeps its value
                        // until the next recompute.
                        MessageBox.Show("Paid Amount greater than grand total ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtPaidAmount.Clear();
                        txtPaidAmount.Focus();

                    }
                }

                else
                {
                    // The discount is cleared and focused, but the totals are not recomputed here.
                    // The labels still include the rejected discount until the box is left.
                    MessageBox.Show("Discount greater than total ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtDiscount.Clear();
                    txtDiscount.Focus();

                }
            }
        }

        /// <summary>
        /// Saves one row for each filled handset, service and part row, in that order. Every row is
        /// linked to strBillMasterId.
        /// </summary>
        public void AddBillDetails()
        {
            //adding to bill details
            AgencyBillDetailsOneInfo agencyBillDetailsOneInfo = new AgencyBillDetailsOneInfo();
            // One info object is reused for every handset row. Every field is assigned again on
            // each pass before the add call.
            AgencyBillDetailsOneSP agencyBillDetailsOneSP = new AgencyBillDetailsOneSP();
            if (dgvMasterBill.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvMasterBill.Rows)
                {
                    // A handset row is saved only if brand, model and IMEI are all present. Rows
                    // missing any of them, including the grid's new row, are skipped.
                    if (dr.Cells[1].Value != null && dr.Cells[2].Value != null && dr.Cells[3].Value != null)
                    {
                        if (dr.Cells[1].Value.ToString() != "" && dr.Cells[2].Value.ToString() != "" && dr.Cells[3].Value.ToString() != "")
                        {
                            // Each row takes its id from a fresh count call made just before its
                            // own insert, so ids depend on rows being added one at a time in this
                            // loop.
                            agencyBillDetailsOneInfo.AgencyBillDetailsOneId = agencyBillDetailsOneSP.AgencyBillDetailsOneCount().ToString();
                            // The bill id comes from the one AddBillMaster just inserted.
                            agencyBillDetailsOneInfo.AgencyBillMasterId = strBillMasterId;
                            agencyBillDetailsOneInfo.brand=dr.Cells[1].Value.ToString();
                            agencyBillDetailsOneInfo.Model=dr.Cells[2].Value.ToString();
                            agencyBillDetailsOneInfo.ImeiNumber = dr.Cells[3].Value.ToString();

                            // A missing remark is stored as an empty string rather than null.
                            if (dr.Cells[4].Value != null)
                            {
                                if (dr.Cells[4].Value.ToString() != "")
                                {
                                    agencyBillDetailsOneInfo.Remarks=dr.Cells[4].Value.ToString();
                                }
                                else
                                {
                                    agencyBillDetailsOneInfo.Remarks = "";  
                                }
                            }
                            else
                            {
                                agencyBillDetailsOneInfo.Remarks = "";
                            }
                            // A missing handset charge is stored as 0. CalculateBillTotal gives it
                            // the same weight, so the stored rows add up to the service charge.
                            if (dr.Cells[5].Value != null)
                            {
                                if (dr.Cells[5].Value.ToString() != "")
                                {
                                    agencyBillDetailsOneInfo.Amount = decimal.Parse(dr.Cells[5].Value.ToString());
                                }
                                else
                                {
                                    agencyBillDetailsOneInfo.Amount= 0;
                                }
                            }
                            else
                            {
                                agencyBillDetailsOneInfo.Amount = 0;
                            }
                            // A missing employee is stored as an empty string.
                            if (dr.Cells[6].Value != null)
                            {
                                if (dr.Cells[6].Value.ToString() != "")
                                {
                                    agencyBillDetailsOneInfo.EmployeeId = dr.Cells[6].Value.ToString();
                                }
                                else
                                {
                                    agencyBillDetailsOneInfo.EmployeeId = "";
                                }
                            }
                            else
                            {
                                agencyBillDetailsOneInfo.EmployeeId = "";
                            }
                            // Cell 7 holds the delivered check box. bool.Parse throws if the cell
                            // is empty, and the whole save is then abandoned by the caller's
                            // catch.
                            if (bool.Parse(dr.Cells[7].Value.ToString()) == true)
                            {
                                agencyBillDetailsOneInfo.Delivered =true ;
                                // Cell 8 holds the date string in dd-MMM-yyyy form, written by
                                // dgvMasterBill_CellValueChanged or edited by the user, and is
                                // parsed back here into a DateTime.
                                agencyBillDetailsOneInfo.Date = DateTime.Parse(dr.Cells[8].Value.ToString());

                            }
                            else
                            {
                                agencyBillDetailsOneInfo.Delivered = false;
                                // An undelivered handset is stored with 01/01/1753 as its date.
                                // This is the lowest value a SQL Server datetime column accepts.
                                agencyBillDetailsOneInfo.Date =DateTime.Parse("01/01/1753") ;
                            }

                            // Each handset row is inserted as soon as its fields are set, so one
                            // row's id count includes the rows inserted before it in this loop.
                            agencyBillDetailsOneSP.AgencyBillDetailsOneAdd(agencyBillDetailsOneInfo);
                        }
                    }
                }
            }

            //adding to other services
            AgencyBillOtherServicesInfo agencyBillOtherServicesInfo = new AgencyBillOtherServicesInfo();
            // The services grid is saved into its own table, again one row per qualifying grid
            // row.
            AgencyBillOtherServicesSP agencyBillOtherServicesSP = new AgencyBillOtherServicesSP();
            if (dgvOtherServices.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvOtherServices.Rows)
                {
                    // A service row needs both a type in column 1 and an amount in column 2.
                    if (dr.Cells[1].Value != null && dr.Cells[2].Value != null)
                    {
                        if (dr.Cells[1].Value.ToString() != "" && dr.Cells[2].Value.ToString() != "")
                        {
                            // Only service rows with an amount above zero are saved. Blank rows
                            // and zero-amount rows are skipped.
                            if (decimal.Parse(dr.Cells[2].Value.ToString()) > 0)
                            {
                                // Each service row's id is counted just before its insert, the
                                // same way as the handset rows.
                                agencyBillOtherServicesInfo.AgencyBillOtherServiceId = agencyBillOtherServicesSP.AgencyBillOtherServicesCount().ToString();
                                agencyBillOtherServicesInfo.AgencyBillMasterId = strBillMasterId;
                                agencyBillOtherServicesInfo.ServiceTypeId = dr.Cells[1].Value.ToString();
                                agencyBillOtherServicesInfo.Amount = decimal.Parse(dr.Cells[2].Value.ToString());
                                // The IMEI in column 3 is optional, and an empty string is stored
                                // when it is missing.
                                if (dr.Cells[3].Value != null)
                                {
                                    if (dr.Cells[3].Value.ToString() != "")
                                    {
                                        agencyBillOtherServicesInfo.Imei = dr.Cells[3].Value.ToString();
                                    }
                                    else
                                    {
                                        agencyBillOtherServicesInfo.Imei = "";
                                    }

                                }
                                else
                                {
                                    agencyBillOtherServicesInfo.Imei = "";
                                }

                                agencyBillOtherServicesSP.AgencyBillOtherServicesAdd(agencyBillOtherServicesInfo);

                            }
                        }
                    }
                }
            }

            //add to used parts
            AgencyBillPartsInfo agencyBillPartsInfo = new AgencyBillPartsInfo();
            // Part rows are saved last. The amount in cell 4 decides whether a row is saved at
            // all.
            AgencyBillPartsSP agencyBillPartsSP = new AgencyBillPartsSP();
            if (dgvUsedParts.RowCount > 0)
            {
                foreach (DataGridViewRow dr in dgvUsedParts.Rows)
                {
                    // The part, rate and quantity must all be present. The amount in cell 4 is
                    // then parsed without its own null check.
                    if (dr.Cells[1].Value != null && dr.Cells[2].Value != null && dr.Cells[3].Value != null)
                    {
                        if (dr.Cells[1].Value.ToString() != "" && dr.Cells[2].Value.ToString() != "" && dr.Cells[3].Value.ToString() != "")
                        {
                            // Cell 4 holds the line amount (rate × quantity) from
                            // dgvUsedParts_CellEndEdit. Only rows with a positive amount are
                            // saved. Quantity is parsed as int; the grid accepts only whole
                            // numbers.
                            if (decimal.Parse(dr.Cells[4].Value.ToString()) > 0)
                            {
                                agencyBillPartsInfo.AgencyBillPartsId = agencyBillPartsSP.AgencyBillPartsCount().ToString();
                                agencyBillPartsInfo.AgencyBillMasterId = strBillMasterId;
                                agencyBillPartsInfo.ProductId =dr.Cells[1].Value.ToString();
                                agencyBillPartsInfo.Rate= decimal.Parse(dr.Cells[2].Value.ToString());
                                // Quantities were limited to whole numbers by
                                // dgvUsedParts_CellEndEdit, so int.Parse succeeds on the values
                                // that passed that check.
                                agencyBillPartsInfo.Quantity = int.Parse (dr.Cells[3].Value.ToString());
                                agencyBillPartsInfo.Amount = decimal.Parse(dr.Cells[4].Value.ToString());
                                // Column 5 of the parts grid is an optional IMEI, stored as an
                                // empty string when it is missing.
                                if (dr.Cells[5].Value != null)
                                {
                                    if (dr.Cells[5].Value.ToString() != "")
                                    {
                                        agencyBillPartsInfo.Imei =dr.Cells[5].Value.ToString();
                                    }
                                    else
                                    {
                                     agencyBillPartsInfo.Imei  = "";    
                                    }
                                }
                                else
                                {
                                    agencyBillPartsInfo.Imei = "";
                                }

                                agencyBillPartsSP.AgencyBillPartsAdd(agencyBillPartsInfo);
                            }
                        }
                    }
                }
            }
           
         }

        /// <summary>
        /// Writes the bill header from the charge boxes. It must run before AddBillDetails, which
        /// uses the id set here.
        /// </summary>
        public void AddBillMaster()
        {

            AgencyBillMasterSP agencyBillMasterSP = new AgencyBillMasterSP();
            AgencyBillMasterInfo agencyBillMasterInfo = new AgencyBillMasterInfo();

            // The new master id comes from the SP's count call. It is kept in strBillMasterId so
            // that AddBillDetails, which runs next, can link every row to this bill.
            strBillMasterId = agencyBillMasterSP.AgencyBillMasterCount().ToString();
            agencyBillMasterInfo.AgencyBillMasterId =strBillMasterId ;
            // The bill is linked to the service record through the trimmed serial number.
            // DeleteBill finds it again by that number on the next save.
            agencyBillMasterInfo.AgencyMasterId = lblSericalNo.Text.Trim();
            // Each charge box is trimmed and stored as 0 when empty. Text that is not a decimal
            // makes decimal.Parse throw to btnSaveBill_Click.
            if (txtServiceCharge.Text.ToString().Trim() != "")
            {
                agencyBillMasterInfo.ServiceCharge = decimal.Parse(txtServiceCharge.Text.ToString().Trim());
            }
            else
            {
                agencyBillMasterInfo.ServiceCharge = 0;
            }
            if (txtOtherCharges.Text.ToString().Trim() != "")
            {
                agencyBillMasterInfo.OtherCharges = decimal.Parse(txtOtherCharges.Text.ToString().Trim());
            }
            else
            {
                agencyBillMasterInfo.OtherCharges = 0;
            }
            if (txtDiscount.Text.ToString().Trim() != "")
            {
                agencyBillMasterInfo.Discount = decimal.Parse(txtDiscount.Text.ToString().Trim());
            }
            else
            {
                agencyBillMasterInfo.Discount = 0;
            }
            if (txtPaidAmount.Text.ToString().Trim() != "")
            {
                agencyBillMasterInfo.PaidAmount = decimal.Parse(txtPaidAmount.Text.ToString().Trim());
            }
            else
            {
                agencyBillMasterInfo.PaidAmount = 0;
            }
            // The remark is stored exactly as typed, with no trimming.
            agencyBillMasterInfo.Remark = txtRemarkBill.Text.ToString();

            // The master row is inserted before any detail row, so the details can refer to its
            // id.
            agencyBillMasterSP.AgencyBillMasterAdd(agencyBillMasterInfo);

        }

        public void DeleteBill()
        {
            AgencyBillMasterInfo agencyBillMasterInfo = new AgencyBillMasterInfo ();
            // Existing bill rows are read before the master row is deleted, because the detail
            // lookups are keyed by the master id found here. If no bill exists for this serial
            // number, all three tables stay empty and nothing is deleted.
            AgencyBillMasterSP agencyBillMasterSP = new AgencyBillMasterSP();
            AgencyBillDetailsOneInfo agencyBillDetailsOneInfo = new AgencyBillDetailsOneInfo();
            AgencyBillDetailsOneSP agencyBillDetailsOneSP = new AgencyBillDetailsOneSP();
            AgencyBillOtherServicesInfo agencyBillOtherServicesInfo = new AgencyBillOtherServicesInfo();
            AgencyBillOtherServicesSP agencyBillOtherServicesSP = new AgencyBillOtherServicesSP();
            AgencyBillPartsInfo agencyBillPartsInfo = new AgencyBillPartsInfo();
            AgencyBillPartsSP agencyBillPartsSP = new AgencyBillPartsSP();
            DataTable dtbl = new DataTable ();
            DataTable dtbl1 = new DataTable();
            DataTable dtbl2 = new DataTable();
            // The bill is found through the service record's serial number. A result with a null
            // id means no bill was saved for this voucher.
            agencyBillMasterInfo = agencyBillMasterSP.AgencyBillMasterViewByServiceMasterID(lblSericalNo.Text);
            if (agencyBillMasterInfo.AgencyBillMasterId != null)
            {
                // All three detail tables are read by this bill's id while the id is still known
                // from the master lookup.
                dtbl = agencyBillDetailsOneSP.AgencyBillDetailsOneViewByAgencyServiceBillMasterId(agencyBillMasterInfo.AgencyBillMasterId);
                dtbl1 = agencyBillPartsSP.AgencyBillPartsViewByBillPartsMasterId(agencyBillMasterInfo.AgencyBillMasterId);

                dtbl2 = agencyBillOtherServicesSP.AgencyBillOtherServicesViewByAgencyBillMasterId(agencyBillMasterInfo.AgencyBillMasterId);

                // The master row is deleted as soon as its details are read. The detail rows are
                // deleted after it, in the loops below.
                agencyBillMasterSP.AgencyBillMasterDelete(agencyBillMasterInfo.AgencyBillMasterId);  

            }
            if (dtbl.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbl.Rows)
                {
                    // Column 0 of each detail row is taken as that row's id for the delete call.
                    agencyBillDetailsOneSP.AgencyBillDetailsOneDelete(dr.ItemArray[0].ToString());
                }
                 // Finding any stored detail, part or service row marks this save as an update.
                 // SaveBill later reads this button text to pick its success message.
                 btnSaveBill.Text = "Update";
            }
            if (dtbl1.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbl1.Rows)
                {
                    // Stored part rows are deleted by the id in column 0.
                    agencyBillPartsSP.AgencyBillPartsDelete(dr.ItemArray[0].ToString());
                }
                btnSaveBill.Text = "Update";
            }
            if (dtbl2.Rows.Count > 0)
            {
                foreach (DataRow dr in dtbl2.Rows)
                {
                    // Stored service rows are deleted the same way. Once all three loops finish,
                    // nothing of the old bill is left for the new one to duplicate.
                    agencyBillOtherServicesSP.AgencyBillOtherServicesDelete(dr.ItemArray[0].ToString());
                }
                btnSaveBill.Text = "Update";
            }
        }
        #endregion

        #region Button Events

        /// <summary>
        /// This is the one entry point for saving. Exceptions from validation parses, from the
        /// database calls, or rethrown by AddLedgerPosting end up in this catch.
        /// </summary>
        private void btnSaveBill_Click(object sender, EventArgs e)
        {
            try
            {
                // SaveBill shows its own messages for failed checks. Only exceptions reach the
                // handler below.
                SaveBill();


            }

            catch (Exception ex)
            {
                // When AddLedgerPosting fails, its own message appears first and this one is shown
                // second.
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        /// <summary>
        /// Column 5 of the handset grid is that handset's service charge. Its total becomes
        /// txtServiceCharge.
        /// </summary>
        private void dgvMasterBill_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 5)
                {

                    // Empty charges skip the check but still refresh the total, so clearing a
                    // charge lowers the service charge.
                    if (dgvMasterBill.CurrentCell.Value != null)
                    {
                        if (dgvMasterBill.CurrentCell.Value.ToString() != "")
                        {
                            DecimalValidation validate = new DecimalValidation();

                            TextBox txtValue = new TextBox();
                            txtValue.Text = dgvMasterBill.CurrentCell.Value.ToString();
                            // Only decimal format is checked. Unlike the parts quantity, a
                            // fractional charge is accepted.
                            if (validate.checkString(txtValue) == false)
                            {

                                // A rejected charge is blanked, so CalculateBillTotal and
                                // AddBillDetails both treat it as 0.
                                dgvMasterBill.CurrentCell.Value = "";
                                dgvMasterBill.CurrentCell.ErrorText = "Decimal values only allowed";

                            }

                            else
                            {
                                dgvMasterBill.CurrentCell.ErrorText = "";
                            }
                        }

                    }
                    // Every edit to column 5, valid or not, recomputes the service charge, the
                    // grand total and the balance.
                    CalculateBillTotal();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        public void AddLedgerPosting()
        {
            try
            {

                // The grand total is taken from the label, so it reflects the last recompute, not
                // a fresh sum of the grids.
                decimal decAmount = decimal.Parse(lblGrandTotal.Text);

                decimal decPaidAmount = 0;
                // A blank paid box counts as 0. In that case only the credit entry and the
                // remainder entry are written.
                if (txtPaidAmount.Text.ToString().Trim() != "")
                {
                    decPaidAmount = decimal.Parse(txtPaidAmount.Text.ToString().Trim());
                }
                else
                {
                    decPaidAmount = 0;
                }


                // Up to three entries are written: a credit of the grand total, a debit of the
                // unpaid remainder to the agency, and a debit of the paid amount. For example, a
                // total of 580 with 400 paid gives a credit of 580 and debits of 180 and 400,
                // which add up to 580.
                LedgerPostingSP ledgerPostingSP = new LedgerPostingSP();
                LedgerPostingInfo ledgerPostingInfo = new LedgerPostingInfo();
                SalesMasterSP salesMasterSP = new SalesMasterSP();
                // Ledger entries for this voucher are removed first, so saving again replaces them
                // instead of adding duplicates.
                DataTable dtbl = ledgerPostingSP.LedgerPostingViewbyvoucherno(lblSericalNo.Text.ToString(), "Agency Service Voucher");

                if (dtbl.Rows.Count > 0)
                {
                    foreach (DataRow dr in dtbl.Rows)
                    {
                        // Column 0 of each found entry is passed to the delete call as its serial
                        // number.
                        ledgerPostingSP.LedgerPostingDeleteBySerialNo(dr.ItemArray[0].ToString());
                    }
                }

                //paid to service centre
                if (decAmount > 0)
                {

                    // The ledger serial comes from a count taken just before each insert, so every
                    // entry counts the ones already added in this call.
                    ledgerPostingInfo.SerialNo = ledgerPostingSP.LedgerPostingCount().ToString();
                    ledgerPostingInfo.AccountledgerId = "21";  
                    ledgerPostingInfo.VoucherNo = lblSericalNo.Text.ToString();
                    // The posting date is parsed from the date picker's text. A text that does not
                    // parse throws to the catch below.
                    ledgerPostingInfo.PostingDate = DateTime.Parse(dtpDate.Text.ToString());
                    ledgerPostingInfo.VoucherType = "Agency Service Voucher";
                    ledgerPostingInfo.Debit = 0.00M;
                    // The full grand total is credited. Nothing is written when the total is zero
                    // or negative.
                    ledgerPostingInfo.Credit = decAmount;
                    ledgerPostingSP.LedgerPostingAdd(ledgerPostingInfo);
                   
                }

                //debit balance to customer

                if (decAmount - decPaidAmount > 0)
                {
                    // The remainder entry is written only when an agency name is chosen. If no
                    // customer id is found for that name, the entry is posted with an empty ledger
                    // id.
                    if (cmbAgency.Text.ToString().Trim() != "")
                    {
                        string agency = cmbAgency.Text.ToString().Trim();
                        DataTable dtbl1 = new DataTable();
                        string customerID = "";
                        // Only the first row of the result is used. An empty result leaves
                        // customerID as an empty string.
                        dtbl1 = salesMasterSP.SalesMasterDuplicateNameTwo(agency);
                        // Column 1 of the first matching row is taken as the agency's ledger id.
                        if (dtbl1.Rows.Count > 0)
                        {
                            if (dtbl1.Rows[0].ItemArray[1].ToString() != "")
                            {
                                customerID = dtbl1.Rows[0].ItemArray[1].ToString();
                            }
                        }
                        ledgerPostingInfo.SerialNo = ledgerPostingSP.LedgerPostingCount().ToString();
                        ledgerPostingInfo.AccountledgerId = customerID;  
                        ledgerPostingInfo.VoucherNo = lblSericalNo.Text.ToString();
                        ledgerPostingInfo.PostingDate = DateTime.Parse(dtpDate.Text.ToString());
                        ledgerPostingInfo.VoucherType = "Agency Service Voucher";
                        // The agency is debited with what was not paid, so the debits balance the
                        // credit when the customer entry is written.
                        ledgerPostingInfo.Debit =  decAmount-decPaidAmount;
                        ledgerPostingInfo.Credit = 0.00M;
                        ledgerPostingSP.LedgerPostingAdd(ledgerPostingInfo);
                    }
                }

                //debit cash

                if (decPaidAmount > 0)
                {
                    // ledgerPostingInfo is reused for every entry. Each entry sets all of its own
                    // fields again before it is added, so nothing carries over from the previous
                    // one.
                    ledgerPostingInfo.SerialNo = ledgerPostingSP.LedgerPostingCount().ToString();
                    // The id used here is "4", separate from the "21" used for the credit entry.
                    ledgerPostingInfo.AccountledgerId = "4";  
                    ledgerPostingInfo.VoucherNo = lblSericalNo.Text.ToString();
                    ledgerPostingInfo.PostingDate = DateTime.Parse(dtpDate.Text.ToString());
                    ledgerPostingInfo.VoucherType = "Agency Service Voucher";
                    ledgerPostingInfo.Debit = decPaidAmount ;
                    ledgerPostingInfo.Credit = 0.00M;
                    ledgerPostingSP.LedgerPostingAdd(ledgerPostingInfo);
                }
            }
           
            catch (Exception ex)
            {
                // The message is shown and the exception is rethrown, so SaveBill stops before
                // FillBill and before its success message.
                MessageBox.Show(ex.Message);  
                throw;
            }
        }

        /// <summary>
        /// Keeps the delivery date in step with the delivered check box in the handset grid.
        /// </summary>
        private void dgvMasterBill_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 7 is the delivered check box. Ticking it sets today's date in column 8
                // and makes that date editable. Unticking it clears the date and locks it. Only
                // the row that changed is reset.
                if (e.ColumnIndex == 7)
                {
                    Boolean boolCheck = false;
                    // The row comes from e.RowIndex, so only the row whose check box changed is
                    // updated.
                    DataGridViewRow dr = dgvMasterBill.Rows[e.RowIndex];
                    {
                        // Convert.ToBoolean treats a null cell as false, so an untouched check box
                        // takes the else branch.
                        boolCheck =Convert.ToBoolean(dgvMasterBill[dr.Cells[7].ColumnIndex, dr.Cells[7].RowIndex].Value);
                        if (boolCheck == true)
                        {
                            // The date is written as a dd-MMM-yyyy string. This raises
                            // CellValueChanged for column 8, which the column check above ignores,
                            // and AddBillDetails parses it back with DateTime.Parse.
                            dr.Cells[8].Value = DateTime.Today.ToString("dd-MMM-yyyy");
                            dr.Cells[8].ReadOnly = false;
                        }
                        else
                        {
                            // An unticked row gets an empty date. AddBillDetails then stores the
                            // fixed 1753 date for it instead.
                            dr.Cells[8].Value = "";
                            dr.Cells[8].ReadOnly = true;
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Commits the current cell as soon as it becomes dirty, so dgvMasterBill_CellValueChanged
        /// sees the new value at once.
        /// </summary>
        private void dgvMasterBill_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs for whatever cell is current in this grid, not only for the check box
                // column.
                if (dgvMasterBill.IsCurrentCellDirty)
                {
                    // A check box change is committed at once, so CellValueChanged fires without
                    // the user having to leave the cell.
                    dgvMasterBill.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads a handset row from the voucher grid into the edit boxes, unless its IMEI has
        /// already been accepted.
        /// </summary>
        private void dgvMasterVoucher_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 is the header row, so double-clicking a header does nothing.
                if (dgvMasterVoucher.Rows.Count > 0 && e.RowIndex >-1 )
                {
                    if (dgvMasterVoucher.CurrentRow != null)
                    {
                        if (dgvMasterVoucher.CurrentRow.Cells[0].Value != null)
                        {
                            // Handsets whose IMEI is already in the accepted list for this service
                            // cannot be loaded for editing.
                            if (dgvMasterVoucher.CurrentRow.Cells[0].Value.ToString() != null)
                            {
                                AgencyServiceMasterInfo agencyServiceMasterInfo = new AgencyServiceMasterInfo();
                                AgencyServiceMasterSP agencyServiceMasterSp = new AgencyServiceMasterSP();

                                bool boolReturn = false;
                                DataTable dtbl = new DataTable();
                                // ClearTextBoxes runs before the serial number is read, so that
                                // lookup uses whatever lblSericalNo holds after clearing.
                                ClearTextBoxes();
                                string strMasterServiceId = lblSericalNo.Text.Trim();
                                if (strMasterServiceId != "")
                                {
                                    // The accepted-IMEI lookup runs only when the cleared label
                                    // still holds a serial number. Otherwise dtbl stays empty and
                                    // the row can always be loaded.
                                    dtbl = agencyServiceMasterSp.AgencyServiceAcceptedIMEI(strMasterServiceId);
                                }

                                if (dtbl.Rows.Count > 0)
                                {
                                    foreach (DataRow dr in dtbl.Rows)
                                    {
                                        // Column 1 of each accepted row is compared as text with
                                        // the IMEI in column 3 of the clicked row. The first match
                                        // stops the loop.
                                        if (dr.ItemArray[1].ToString() == dgvMasterVoucher.CurrentRow.Cells[3].Value.ToString())
                                        {
                                            boolReturn = true;
                                            break;
                                        }
                                        else
                                        {
                                            boolReturn = false;
                                        }
                                    }
                                }
                                if (boolReturn == false)
                                {
                                    // The serial number from column 0 is kept in strSerialNo, and
                                    // btnAdd then reads "Edit".
                                    strSerialNo = dgvMasterVoucher.CurrentRow.Cells[0].Value.ToString();

                                    // Columns 1 to 6 of the clicked row fill the brand, model,
                                    // IMEI, missing-items, complaint and amount boxes, in that
                                    // order.
                                    cmbBrand.Text = dgvMasterVoucher.CurrentRow.Cells[1].Value.ToString();
                                    cmbModal.Text = dgvMasterVoucher.CurrentRow.Cells[2].Value.ToString();
                                    txtIMEI.Text = dgvMasterVoucher.CurrentRow.Cells[3].Value.ToString();
                                    txtMissg.Text = dgvMasterVoucher.CurrentRow.Cells[4].Value.ToString();
                                    txtComplant.Text = dgvMasterVoucher.CurrentRow.Cells[5].Value.ToString();
                                    txtAmount.Text = dgvMasterVoucher.CurrentRow.Cells[6].Value.ToString();
                                   
                                    btnAdd.Text = "Edit";
                                }
                                else
                                {
                                    // A refused row clears strSerialNo, so no handset is left
                                    // selected for editing.
                                    strSerialNo = "";
                                    MessageBox.Show("Cannot edit accepted item ", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


    }
}
