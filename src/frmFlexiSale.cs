/*
 * Enters, edits and deletes sales of a service provider's flexi balance. Each sale is stored as
 * one flexi posting of outward top-up plus two ledger postings under the same voucher number and
 * type. The load handler bounds the date to the financial year and fills the providers, then
 * ClearFunction resets the form to a new voucher. Picking a provider refills its plans and
 * balance, and picking a plan fills the amount. Double-clicking a grid row calls FillControls,
 * which sets the edit state that SaveFunction and DeleteFunction read; both return to a new entry
 * through ClearFunction.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmFlexiSale : Form
    {
        #region Variable declaration

        /// <summary>
        /// Voucher of the sale loaded from the grid; "" while a new sale is entered.
        /// </summary>
        string strVoucherNo = "";
        /// <summary>
        /// True while a sale loaded by FillControls is open: SaveFunction then edits that voucher
        /// instead of adding one, DeleteFunction acts only when it is true, and
        /// dtpDate_ValueChanged leaves the grid alone.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Amount of the sale loaded for editing, which the provider's balance gets back.
        /// </summary>
        decimal decOldAmount = 0;
        /// <summary>
        /// Voucher type of the sale's postings: the provider's top-up goes out (outward), the
        /// customer (or cash "4") is debited and the Sales ledger "20" credited.
        /// </summary>
        const string strVoucherType = "Flexi Sale";

        #endregion Variable declaration

        #region constructor

        public frmFlexiSale()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillServiceProviderCombo()
        {
            cmbServiceProvider.DataSource = new ServiceProviderMasterSP().ServiceProviderMasterViewAll();
            cmbServiceProvider.DisplayMember = "Service Provider Name";
            cmbServiceProvider.ValueMember = "Service Provider Master Id";
            // No provider is left chosen, so SaveFunction refuses to save until the user picks
            // one.
            cmbServiceProvider.SelectedIndex = -1;
        }

        /// <summary>
        /// The active customers, with "Cash" (ledger "4") first for a sale to a walk-in number.
        /// </summary>
        public void FillCustomerCombo()
        {
            DataTable dtbl = new ContactsSP().ContactsByCustomer();
            // When the query's table lacks these two columns, they are added so the Cash row can
            // still be inserted and bound.
            if (!dtbl.Columns.Contains("Ledger Id"))
            {
                dtbl.Columns.Add("Ledger Id");
                dtbl.Columns.Add("Name");
            }
            DataRow dr = dtbl.NewRow();
            dr["Ledger Id"] = "4";
            dr["Name"] = "Cash";
            // Cash sits at index 0 and is selected below, so a new sale defaults to the cash
            // ledger unless a customer is picked.
            dtbl.Rows.InsertAt(dr, 0);
            cmbCustomer.DataSource = dtbl;
            cmbCustomer.DisplayMember = "Name";
            cmbCustomer.ValueMember = "Ledger Id";
            cmbCustomer.SelectedIndex = 0;
        }

        /// <summary>
        /// The active plans of the provider; choosing one puts its amount in the amount box.
        /// </summary>
        public void FillPlanCombo()
        {
            DataTable dtbl = new DataTable();
            // Without a chosen provider the plan list is bound to an empty table with no columns,
            // so the combo shows nothing.
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                dtbl = new PlanMasterSP().PlanMasterViewActiveBySpId(cmbServiceProvider.SelectedValue.ToString());
            }
            cmbPlan.DataSource = dtbl;
            // Display and value members are set only when the table has the plan columns, which
            // the empty table does not.
            if (dtbl.Columns.Contains("Plan Name"))
            {
                cmbPlan.DisplayMember = "Plan Name";
                cmbPlan.ValueMember = "Plan Master Id";
            }
            cmbPlan.SelectedIndex = -1;
        }

        public void ShowBalance()
        {
            decimal decBalance = 0;
            // With no provider selected the label shows 0.00; SaveFunction parses this text back
            // with decimal.Parse, so it has to stay a plain number.
            if (cmbServiceProvider.SelectedIndex > -1 && cmbServiceProvider.SelectedValue != null)
            {
                decBalance = new FlexiPostingSP().FlexiPostingTotalBalanceBySPId(cmbServiceProvider.SelectedValue.ToString());
            }
            lblBalanceAmount.Text = decBalance.ToString("0.00");
        }

        /// <summary>
        /// The flexi sales of the date shown in the picker.
        /// </summary>
        public void FillGrid()
        {
            DataTable dtbl = new FlexiPostingSP().FlexiPostingViewAll();
            DataView dv = new DataView(dtbl);
            // Keeps this form's voucher type and a half-open day range: for a picker value on day
            // D, rows with Date >= D at midnight and < D+1 at midnight match, so times within the
            // day still count. Dates go in as MM/dd/yyyy between # marks, the literal form
            // DataView filters read.
            dv.RowFilter = "[Voucher Type] = '" + strVoucherType + "' AND [Date] >= #" + dtpDate.Value.Date.ToString("MM/dd/yyyy") + "# AND [Date] < #" + dtpDate.Value.Date.AddDays(1).ToString("MM/dd/yyyy") + "#";
            // Only four columns are copied out, and Party and Outward are shown as Customer and
            // Amount.
            dgvFlexiSale.DataSource = dv.ToTable(false, "Voucher No", "Service Provider", "Party", "Outward");
            dgvFlexiSale.Columns["Party"].HeaderText = "Customer";
            dgvFlexiSale.Columns["Outward"].HeaderText = "Amount";
        }

        public void SaveFunction()
        {
            try
            {
                decimal decAmount = 0;
                // Checks run in order and the first failure stops the save: closed year, no
                // provider, an amount that is not a positive number, then balance.
                if (FinancialYearInfo._actingFinancialYear == false)
                {
                    MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (cmbServiceProvider.SelectedIndex == -1)
                {
                    MessageBox.Show("Select service provider", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbServiceProvider.Focus();
                }
                else if (!decimal.TryParse(txtAmount.Text.Trim(), out decAmount) || decAmount <= 0)
                {
                    MessageBox.Show("Enter a valid amount", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Focus();
                }
                else if (decAmount > decimal.Parse(lblBalanceAmount.Text) + decOldAmount)
                {
                    MessageBox.Show("Insufficient flexi balance", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtAmount.Focus();
                }
                else
                {
                    FlexiPostingSP fpSP = new FlexiPostingSP();
                    FlexiPostingInfo fpInfo = new FlexiPostingInfo();
                    // A new sale takes its voucher number from FlexiPostingCount, the same value
                    // ClearFunction put in the voucher box; an edit keeps the loaded voucher.
                    fpInfo.VoucherNo = isAddOrModify ? strVoucherNo : fpSP.FlexiPostingCount().ToString();
                    fpInfo.ServiceProviderMasterId = cmbServiceProvider.SelectedValue.ToString();
                    fpInfo.Date = dtpDate.Value.Date;
                    fpInfo.VoucherType = strVoucherType;
                    fpInfo.InwardTopup = 0;
                    fpInfo.OutwardTopup = decAmount;
                    // Falls back to the cash ledger "4" when no customer is selected.
                    string strLedgerId = cmbCustomer.SelectedValue == null ? "4" : cmbCustomer.SelectedValue.ToString();
                    if (isAddOrModify == false)
                    {
                        // A new sale uses its voucher number as its serial number too.
                        fpInfo.SerialNo = fpInfo.VoucherNo;
                        fpSP.FlexiPostingAdd(fpInfo);
                        SaveLedgerPosting(fpInfo, strLedgerId);
                        MessageBox.Show("Saved successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Each stored row of the voucher is rewritten with the new values, keeping
                        // its own serial number from the row's first column.
                        foreach (DataRow dr in fpSP.FlexiPostingViewByVoucherAndType(strVoucherNo, strVoucherType).Rows)
                        {
                            fpInfo.SerialNo = dr.ItemArray[0].ToString();
                            fpSP.FlexiPostingEdit(fpInfo);
                        }
                        // The ledger postings are not edited in place: the old pair is deleted and
                        // a fresh pair written, so a changed customer or amount leaves no stale
                        // row.
                        new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strVoucherNo, strVoucherType);
                        SaveLedgerPosting(fpInfo, strLedgerId);
                        MessageBox.Show("Updated successfully", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    // Returning to a blank new entry also refreshes the voucher number, balance
                    // and grid.
                    ClearFunction();
                }
            }
            catch (Exception ex)
            {
                // The form is not cleared here, so the user's entries stay on screen after the
                // message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Debit of the customer (or cash) and credit of the Sales ledger "20".
        /// </summary>
        private void SaveLedgerPosting(FlexiPostingInfo fpInfo, string strLedgerId)
        {
            LedgerPostingSP lpSP = new LedgerPostingSP();
            LedgerPostingInfo lpInfo = new LedgerPostingInfo();
            lpInfo.VoucherNo = fpInfo.VoucherNo;
            lpInfo.VoucherType = strVoucherType;
            lpInfo.PostingDate = fpInfo.Date;

            // The serial number is read from LedgerPostingCount just before each add, so the
            // second row gets the count taken after the first row was written.
            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = strLedgerId;
            lpInfo.Debit = fpInfo.OutwardTopup;
            lpInfo.Credit = 0;
            lpSP.LedgerPostingAdd(lpInfo);

            lpInfo.SerialNo = lpSP.LedgerPostingCount();
            lpInfo.AccountledgerId = "20";//sales account
            lpInfo.Debit = 0;
            // Both rows carry the same amount, so the voucher's debit and credit are equal.
            lpInfo.Credit = fpInfo.OutwardTopup;
            lpSP.LedgerPostingAdd(lpInfo);
        }

        public void DeleteFunction()
        {
            try
            {
                // Acts only on a sale loaded by FillControls; on a new entry the Delete click does
                // nothing.
                if (isAddOrModify == true && strVoucherNo != "")
                {
                    if (FinancialYearInfo._actingFinancialYear == true)
                    {
                        if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Both the flexi rows and the ledger pair of the voucher are removed,
                            // so the sale no longer appears in the grid.
                            new FlexiPostingSP().FlexiPostingDeleteByVoucherAndType(strVoucherNo, strVoucherType);
                            new LedgerPostingSP().LedgerPostingDeleteByVoucherAndType(strVoucherNo, strVoucherType);
                            ClearFunction();
                        }
                    }
                    else
                    {
                        MessageBox.Show("The selected financial year has been closed", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void ClearFunction()
        {
            // The edit state is reset first so the event handlers fired below behave as for a new
            // entry.
            strVoucherNo = "";
            isAddOrModify = false;
            decOldAmount = 0;
            btnSave.Text = "Save";
            btnDelete.Enabled = false;
            // Shows the voucher number a new sale will receive on save.
            txtVoucherNo.Text = new FlexiPostingSP().FlexiPostingCount().ToString();
            // Clearing the provider fires its change handler only if one was chosen; FillPlanCombo
            // and ShowBalance are still called below for the case where it was already -1 and no
            // event fires.
            cmbServiceProvider.SelectedIndex = -1;
            // The customer list is refetched, which also reselects Cash.
            FillCustomerCombo();
            FillPlanCombo();
            ShowBalance();
            txtAmount.Text = "";
                        FillGrid();
            cmbServiceProvider.Focus();
        }

        /// <summary>
        /// Loads a flexi sale for editing.
        /// </summary>
        public void FillControls(string voucherNo)
        {
            DataTable dtbl = new FlexiPostingSP().FlexiPostingViewByVoucherAndType(voucherNo, strVoucherType);
            if (dtbl.Rows.Count > 0)
            {
                // isAddOrModify is set before the date so the date's change handler skips
                // refilling the grid, keeping the double-clicked row in view.
                strVoucherNo = voucherNo;
                isAddOrModify = true;
                btnSave.Text = "Update";
                btnDelete.Enabled = true;
                txtVoucherNo.Text = voucherNo;
                dtpDate.Value = DateTime.Parse(dtbl.Rows[0].ItemArray[3].ToString());
                // Selecting the provider fires its change handler, which refills the plans and the
                // balance for that provider.
                cmbServiceProvider.SelectedValue = dtbl.Rows[0].ItemArray[1].ToString();
                decOldAmount = decimal.Parse(dtbl.Rows[0].ItemArray[6].ToString());
                // The customer is taken from the posting whose ledger is not the Sales ledger
                // "20".
                foreach (DataRow dr in new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(voucherNo, strVoucherType).Rows)
                {
                    if (dr.ItemArray[1].ToString() != "20")
                    {
                        cmbCustomer.SelectedValue = dr.ItemArray[1].ToString();
                    }
                }
                // The amount is written last, after the provider change has refilled the plan
                // list, so nothing the plan refill writes to the box can replace it.
                txtAmount.Text = decOldAmount.ToString();
            }
        }

        #endregion Functions

        #region buttons events

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteFunction();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion buttons events

        #region Events

        private void frmFlexiSale_Load(object sender, EventArgs e)
        {
            try
            {
                // The picker is bounded by the financial year before ClearFunction loads the grid
                // for its date.
                dtpDate.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpDate.MaxDate = FinancialYearInfo._financialYearEndingDate;
                // Providers are bound before ClearFunction, which clears their selection.
                FillServiceProviderCombo();
                ClearFunction();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmFlexiSale_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview on the form lets Escape reach here from whichever control has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Do you want to close ?", "Mobile Shop", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbServiceProvider_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillPlanCombo();
                ShowBalance();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbPlan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1, as set by FillPlanCombo, leaves the typed amount unchanged; otherwise
                // the plan's Amount column is copied into the box, where it can still be edited.
                if (cmbPlan.SelectedIndex > -1)
                {
                    txtAmount.Text = ((DataRowView)cmbPlan.SelectedItem)["Amount"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void dtpDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While a loaded sale is open the grid is not refilled, so changing its date does
                // not drop the row being edited from view.
                if (isAddOrModify == false)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Only digits, one decimal point and editing keys reach the amount box.
        /// </summary>
        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A point is accepted only while the text has none, so a second point is dropped;
            // control keys such as Backspace always pass. SaveFunction still parses the text with
            // TryParse.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !(e.KeyChar == '.' && !txtAmount.Text.Contains(".")))
            {
                e.Handled = true;
            }
        }

        private void dgvFlexiSale_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for the header row, which carries no voucher.
                if (e.RowIndex > -1)
                {
                    FillControls(dgvFlexiSale.Rows[e.RowIndex].Cells["Voucher No"].Value.ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Events
    }
}
