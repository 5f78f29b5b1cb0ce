/*
 * Maintains contact records. The left side is a data-entry form whose type selector turns groups
 * on and off: pricing level, TIN/CST numbers, brand or service provider, and opening balance. The
 * right side is a register grid, filtered by type radio buttons, that loads the chosen contact
 * back into the form. A row click or a key on the grid fills the form through FillControls and
 * records strCId, strAId and isAddOrModify, and SaveFunction, DeleteFunction and the Edit* methods
 * read those same fields. SaveFunction runs its checks in a fixed order, then writes the contact
 * row, then the pricing, TIN/CST, executive-company and ledger rows tied to its id; in edit mode
 * each related row is updated, created or removed to match the current type. The Enter-key
 * handlers move focus through the fields in a fixed chain that skips disabled groups.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace RenriTec
{
    public partial class frmContacts : Form
    {
        #region Variable declaration

        /// <summary>
        /// True once a register row has been loaded into the form by dgvRegister_CellClick.
        /// ClearControls, btnClear_Click and a finished update or delete set it back to false.
        /// SaveFunction takes its edit branch, and DeleteFunction acts at all, only while it is
        /// true.
        /// </summary>
        bool isAddOrModify = false;
        /// <summary>
        /// Guard for the five filtered register radio handlers. ClearFunction sets it true before
        /// it checks rbtnAll, so the other register buttons can uncheck without clearing the form
        /// or loading their own lists. FillGridRegister sets it back to false as its last step.
        /// </summary>
        bool isRadioClear = false;
        /// <summary>
        /// Contact id taken from the first cell of the current register row. It is the key for
        /// FillControls, for the Edit* calls on pricing, TIN/CST and executive-company rows, and
        /// for DeleteFunction. Clearing the form does not reset it, so DeleteFunction checks
        /// isAddOrModify before it uses this value.
        /// </summary>
        string strCId = "";
        /// <summary>
        /// Account ledger id taken from the second cell of the current register row, read by
        /// FillControls and EditAccountLedger.
        /// </summary>
        string strAId = "";
        /// <summary>
        /// Counters of Enter presses in a row for the two multiline boxes: i for txtAddress and j
        /// for txtDescription. Any other key resets a counter to 0, and so does reaching 2.
        /// </summary>
        int i = 0; int j = 0;//for enterkey
        #endregion Variable declaration

        #region constructor

        public frmContacts()
        {
            // Builds the controls and attaches every handler in this class; no data is read until
            // the Load event.
            InitializeComponent();
        }
        # endregion constructor

        #region Textbox and combobox KeyDown Function

        /// <summary>
        /// Moves on to the address only when the name box holds some text, so on an empty name
        /// Enter does nothing. The check is on the untrimmed text, so a name of only spaces still
        /// lets focus move.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)//keydown event for name textbox
        {
            try
            {
                if (txtName.Text != "")
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // The caret goes to the length of the trimmed text. For "12 Main St  " (12
                        // characters, 10 after trimming) it lands after "St" and before the
                        // trailing spaces; an empty box gets 0. The Enter handlers below repeat
                        // this pattern for their target box.
                        string strAddress = txtAddress.Text.Trim();
                        if (strAddress == "")
                        {
                            txtAddress.SelectionStart = 0;
                            txtAddress.Focus();
                        }
                        else
                        {
                            txtAddress.SelectionStart = strAddress.Length;
                            txtAddress.Focus();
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
        /// The address box is multiline, so a single Enter is left to the box as a new line; only a
        /// second Enter typed straight after moves focus to city. Example: type "Block A", then
        /// Enter (i=1), then Enter (i=2, reset to 0, city focused). By contrast "Block A", Enter,
        /// "x", Enter leaves i at 1, because the "x" reset it.
        /// </summary>
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)//keypress event for address textbox
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    i = i + 1;
                    if (i == 2)//if i=2 two controls visit enterkey
                    {
                        // The counter is reset before focus moves, so the next visit to the
                        // address box starts counting from zero.
                        i = 0;
                        string strCity = txtCity.Text.Trim();
                        if (strCity == "")
                        {
                            txtCity.SelectionStart = 0;
                            txtCity.Focus();
                        }
                        else
                        {
                            txtCity.SelectionStart = strCity.Length;
                            txtCity.Focus();
                        }

                    }
                }
                else
                {
                    // Any other character breaks the pair, so two Enters with typing between them
                    // never add up to 2.
                    i = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Third stop in the Enter chain: city goes to state, with the caret placed as in
        /// txtName_KeyDown.
        /// </summary>
        private void txtCity_KeyDown(object sender, KeyEventArgs e)//keydown event for city textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strState = txtState.Text.Trim();
                    if (strState == "")
                    {
                        txtState.SelectionStart = 0;
                        txtState.Focus();
                    }
                    else
                    {
                        txtState.SelectionStart = strState.Length;
                        txtState.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// State goes to country on Enter.
        /// </summary>
        private void txtState_KeyDown(object sender, KeyEventArgs e)//keydown event for state textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strCountry = txtCountry.Text.Trim();
                    if (strCountry == "")
                    {
                        txtCountry.SelectionStart = 0;
                        txtCountry.Focus();
                    }
                    else
                    {
                        txtCountry.SelectionStart = strCountry.Length;
                        txtCountry.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Country goes to phone on Enter.
        /// </summary>
        private void txtCountry_KeyDown(object sender, KeyEventArgs e)//keydown event for country textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strPhone = txtPhone.Text.Trim();
                    if (strPhone == "")
                    {
                        txtPhone.SelectionStart = 0;
                        txtPhone.Focus();
                    }
                    else
                    {
                        txtPhone.SelectionStart = strPhone.Length;
                        txtPhone.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Phone goes to mobile on Enter. Format is not checked here; PhoneValidation checks it
        /// only when saving.
        /// </summary>
        private void txtPhone_KeyDown(object sender, KeyEventArgs e)//keydown event for phone textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strMobile = txtMobile.Text.Trim();
                    if (strMobile == "")
                    {
                        txtMobile.SelectionStart = 0;
                        txtMobile.Focus();
                    }
                    else
                    {
                        txtMobile.SelectionStart = strMobile.Length;
                        txtMobile.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Mobile goes to fax on Enter.
        /// </summary>
        private void txtMobile_KeyDown(object sender, KeyEventArgs e)//keydown event for mobile textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strFax = txtFax.Text.Trim();
                    if (strFax == "")
                    {
                        txtFax.SelectionStart = 0;
                        txtFax.Focus();
                    }
                    else
                    {
                        txtFax.SelectionStart = strFax.Length;
                        txtFax.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Fax goes to email on Enter.
        /// </summary>
        private void txtFax_KeyDown(object sender, KeyEventArgs e)//keydown event for fax textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strEmailId = txtEmailId.Text.Trim();
                    if (strEmailId == "")
                    {
                        txtEmailId.SelectionStart = 0;
                        txtEmailId.Focus();
                    }
                    else
                    {
                        txtEmailId.SelectionStart = strEmailId.Length;
                        txtEmailId.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Email goes to website on Enter. EmailValidation runs only at save time.
        /// </summary>
        private void txtEmailId_KeyDown(object sender, KeyEventArgs e)//keydown event for email id textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strWebSite = txtWebSite.Text.Trim();

                    if (strWebSite == "")
                    {
                        txtWebSite.SelectionStart = 0;
                        txtWebSite.Focus();
                    }
                    else
                    {
                        txtWebSite.SelectionStart = strWebSite.Length;
                        txtWebSite.Focus();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The website is the last text field before the type selector. Enter opens cmbType's list
        /// first, so the type can be picked with the arrow keys right away, and then focuses it.
        /// </summary>
        private void txtWebSite_KeyDown(object sender, KeyEventArgs e)//keydown event for website textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmbType.DroppedDown = true;
                    cmbType.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The next stop depends on the group state that cmbType_SelectedValueChanged set for the
        /// chosen type. For Customer the pricing group is enabled and focus goes to the Wholesale
        /// radio; for Vendor, Agency, Executive and Other it is disabled and focus skips to the
        /// description.
        /// </summary>
        private void cmbType_KeyDown(object sender, KeyEventArgs e)//keydown event for type
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gbxCustomer.Enabled == false)
                    {
                        string strDescription = txtDescription.Text.Trim();
                        if (strDescription == "")
                        {
                            txtDescription.SelectionStart = 0;
                            txtDescription.Focus();
                        }
                        else
                        {
                            txtDescription.SelectionStart = strDescription.Length;
                            txtDescription.Focus();
                        }
                    }
                    else
                    {
                        rbtnWholesaler.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The three pricing-level radios handle Enter the same way and send focus to the
        /// description, with the caret at the end of its trimmed text.
        /// </summary>
        private void rbtnWholesaler_KeyDown(object sender, KeyEventArgs e)//keydown event for wholesaler radiobutton
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strDescription = txtDescription.Text.Trim();
                    if (strDescription == "")
                    {
                        txtDescription.SelectionStart = 0;
                        txtDescription.Focus();
                    }
                    else
                    {
                        txtDescription.SelectionStart = strDescription.Length;
                        txtDescription.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as rbtnWholesaler_KeyDown: Enter moves to the description.
        /// </summary>
        private void rbtnRetailer_KeyDown(object sender, KeyEventArgs e)//keydown event for retailer radiobutton
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strDescription = txtDescription.Text.Trim();
                    if (strDescription == "")
                    {
                        txtDescription.SelectionStart = 0;
                        txtDescription.Focus();
                    }
                    else
                    {
                        txtDescription.SelectionStart = strDescription.Length;
                        txtDescription.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as rbtnWholesaler_KeyDown: Enter moves to the description.
        /// </summary>
        private void rbtnConsumer_KeyDown(object sender, KeyEventArgs e)//keydown event for consumer radiobutton
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strDescription = txtDescription.Text.Trim();
                    if (strDescription == "")
                    {
                        txtDescription.SelectionStart = 0;
                        txtDescription.Focus();
                    }
                    else
                    {
                        txtDescription.SelectionStart = strDescription.Length;
                        txtDescription.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The description is multiline and works like the address: two Enters in a row leave it.
        /// The target is the first enabled group among TIN/CST, brand/SP and opening balance, or
        /// else the Save button. Example: Executive has TIN/CST off and brand/SP on, so focus goes
        /// to rbtnBrand; Other has all three off, so focus goes to btnSave.
        /// </summary>
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)//keypress event for description textbox
        {
            try
            {
                if (e.KeyChar == (char)13)
                {
                    j = j + 1;
                    if (j == 2)//if j=2 two controls visit enterkey
                    {
                        // Reset before choosing the target, so the next visit needs two fresh
                        // Enters.
                        j = 0;
                        if (gbxTinAndCst.Enabled == true)
                        {
                            string strTinNo = txtTinNo.Text.Trim();
                            if (strTinNo == "")
                            {
                                txtTinNo.SelectionStart = 0;
                                txtTinNo.Focus();
                            }
                            else
                            {
                                txtTinNo.SelectionStart = strTinNo.Length;
                                txtTinNo.Focus();
                            }

                        }
                        else if (gbxBrandOrSp.Enabled == true)
                        {
                            rbtnBrand.Focus();
                        }
                        else if (gbxOpeningBalance.Enabled == true)
                        {
                            string strOpeningBalance = txtOpeningBalance.Text.Trim();
                            if (strOpeningBalance == "")
                            {
                                txtOpeningBalance.SelectionStart = 0;
                                txtOpeningBalance.Focus();
                            }
                            else
                            {
                                txtOpeningBalance.SelectionStart = strOpeningBalance.Length;
                                txtOpeningBalance.Focus();
                            }
                        }
                        else
                        {
                            btnSave.Focus();
                        }
                    }
                }
                else
                {
                    // Typing anything else between Enters starts the count again.
                    j = 0;
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void cbxActive_KeyDown(object sender, KeyEventArgs e)//keydown event for active checkbox
        {
            if (e.KeyCode == Keys.Return)
            {
            }

        }
        /// <summary>
        /// TIN goes to CST on Enter; both boxes take at most 25 characters.
        /// </summary>
        private void txtTinNo_KeyDown(object sender, KeyEventArgs e)//keydown event for tin no textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    string strCstNo = txtCstNo.Text.Trim();
                    if (strCstNo == "")
                    {
                        txtCstNo.SelectionStart = 0;
                        txtCstNo.Focus();
                    }
                    else
                    {
                        txtCstNo.SelectionStart = strCstNo.Length;
                        txtCstNo.Focus();
                    }



                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// After CST, focus goes to the brand/SP group if it is enabled, else to the opening
        /// balance. If both are disabled, Enter leaves focus where it is. Every type that enables
        /// TIN/CST in cmbType_SelectedValueChanged also enables the opening balance.
        /// </summary>
        private void txtCstNo_KeyDown(object sender, KeyEventArgs e)//keydown event for cst no textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gbxBrandOrSp.Enabled == true)
                    {
                        rbtnBrand.Focus();
                    }
                    else if (gbxOpeningBalance.Enabled == true)
                    {
                        string strOpeningBalance = txtOpeningBalance.Text.Trim();
                        if (strOpeningBalance == "")
                        {
                            txtOpeningBalance.SelectionStart = 0;
                            txtOpeningBalance.Focus();
                        }
                        else
                        {
                            txtOpeningBalance.SelectionStart = strOpeningBalance.Length;
                            txtOpeningBalance.Focus();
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
        /// Either radio opens the one shared brand/SP list. Its contents were loaded by the
        /// CheckedChanged handler of whichever radio is checked, so the list already matches the
        /// radio.
        /// </summary>
        private void rbtnBrand_KeyDown(object sender, KeyEventArgs e)//keydown event for brand radiobutton
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmbBrandOrSp.DroppedDown = true;
                    cmbBrandOrSp.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as rbtnBrand_KeyDown: Enter opens and focuses the shared list.
        /// </summary>
        private void rbtnSp_KeyDown(object sender, KeyEventArgs e)//keydown event for sp radiobutton
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmbBrandOrSp.DroppedDown = true;
                    cmbBrandOrSp.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// From the brand/SP list, Enter goes to the opening balance if that group is enabled, else
        /// to Save. Executive, the only type that enables this list, also enables the balance
        /// group.
        /// </summary>
        private void cmbBrandOrSp_KeyDown(object sender, KeyEventArgs e)//keydown event for brandorsp combobox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (gbxOpeningBalance.Enabled == true)
                    {
                        string strOpeningBalance = txtOpeningBalance.Text.Trim();
                        if (strOpeningBalance == "")
                        {
                            txtOpeningBalance.SelectionStart = 0;
                            txtOpeningBalance.Focus();
                        }
                        else
                        {
                            txtOpeningBalance.SelectionStart = strOpeningBalance.Length;
                            txtOpeningBalance.Focus();
                        }
                    }
                    else
                    {
                        btnSave.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter from the balance opens the Cr/Dr list, the last field before Save.
        /// </summary>
        private void txtOpeningBalance_KeyDown(object sender, KeyEventArgs e)//keydown event for openingbalance textbox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    cmbCrOrDr.DroppedDown = true;
                    cmbCrOrDr.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Character filter for the balance. Digits pass, backspace (char 8) passes, and '.' passes
        /// only while the text has no '.' yet. Every other character is swallowed, including char
        /// 13 from Enter, which txtOpeningBalance_KeyDown handles as a key instead. Example: "125"
        /// then '.' gives "125."; "12.5" then '.' is blocked.
        /// </summary>
        private void txtOpeningBalance_KeyPress(object sender, KeyPressEventArgs e)//keypress for allowing numbers
        {
            try
            {//backspace=8
                if (!(char.IsNumber(e.KeyChar)))
                {
                    if (e.KeyChar == 8 || e.KeyChar == '.')
                    {
                        if (e.KeyChar == '.')
                        {
                            // The whole text is scanned, so one '.' anywhere blocks a second one
                            // wherever the caret is; for "0.5" with the caret at the start, '.' is
                            // still refused.
                            foreach (char c in txtOpeningBalance.Text)
                            {
                                if (c == '.')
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
        /// <summary>
        /// Cr/Dr is the end of the chain; Enter puts focus on Save.
        /// </summary>
        private void cmbCrOrDr_KeyDown(object sender, KeyEventArgs e)//keydown event for cr or dr combobox
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnSave.Focus();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion textbox and combobox Keydown Function

        #region Checked change events

        /// <summary>
        /// When Brand becomes checked, the label reads "Brand:" and the shared combo is rebound to
        /// the brand table. When Brand becomes unchecked, the label turns to "SP:" without loading
        /// anything and leaves the list to rbtnSp_CheckedChanged. A switch from Brand to SP runs
        /// both handlers, so the label ends as "SP:" and the combo holds service providers.
        /// </summary>
        private void rbtnBrand_CheckedChanged(object sender, EventArgs e)//checked change event for rbtnbrand
        {
            try
            {
                if (rbtnBrand.Checked == true)
                {
                    lblBrandOrSp.Text = "Brand:";
                    FillBrand();
                }
                else
                {
                    lblBrandOrSp.Text = "SP:";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Mirror of rbtnBrand_CheckedChanged. Checking SP sets "SP:" and binds the
        /// service-provider table. Unchecking it sets "Brand:" and relies on rbtnBrand's handler to
        /// load the brands.
        /// </summary>
        private void rbtnSp_CheckedChanged(object sender, EventArgs e)//checked change event for rbtnsp
        {
            try
            {
                if (rbtnSp.Checked == true)
                {
                    lblBrandOrSp.Text = "SP:";
                    FillSp();
                }
                else
                {
                    lblBrandOrSp.Text = "Brand:";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Maps the chosen type to the groups that apply. Customer: pricing, TIN/CST and balance
        /// on, brand/SP off, Wholesale preselected. Vendor or Agency: TIN/CST and balance.
        /// Executive: brand/SP and balance. Other: all four off. Values in the disabled groups are
        /// then cleared, because the Save* and Edit* methods test radios and text, not only group
        /// state.
        /// </summary>
        private void cmbType_SelectedValueChanged(object sender, EventArgs e)//selected value change event for cmbType
        {
            try
            {
                if (cmbType.Text == "Customer")
                {
                    gbxCustomer.Enabled = true;
                    gbxTinAndCst.Enabled = true;
                    gbxBrandOrSp.Enabled = false;
                    gbxOpeningBalance.Enabled = true;
                    // Customer always starts at Wholesale. FillControls overrides this afterwards
                    // with the stored level.
                    rbtnWholesaler.Checked = true;
                }
                else if (cmbType.Text == "Vendor" || cmbType.Text == "Agency")
                {
                    gbxCustomer.Enabled = false;
                    gbxTinAndCst.Enabled = true;
                    gbxBrandOrSp.Enabled = false;
                    gbxOpeningBalance.Enabled = true;

                }

                else if (cmbType.Text == "Executive")
                {
                    gbxCustomer.Enabled = false;
                    gbxTinAndCst.Enabled = false;
                    gbxBrandOrSp.Enabled = true;
                    // Checking Brand raises rbtnBrand_CheckedChanged, which sets the label and
                    // fills cmbBrandOrSp with brands before the user reaches the list.
                    rbtnBrand.Checked = true;
                    gbxOpeningBalance.Enabled = true;
                }
                else if (cmbType.Text == "Other")
                {
                    gbxCustomer.Enabled = false;
                    gbxTinAndCst.Enabled = false;
                    gbxBrandOrSp.Enabled = false;
                    gbxOpeningBalance.Enabled = false;
                }
                // Runs after the branch, so a switch such as Customer to Vendor drops the pricing
                // choice made earlier.
                if (gbxCustomer.Enabled == false)
                {
                    rbtnWholesaler.Checked = false;
                    rbtnRetailer.Checked = false;
                    rbtnConsumer.Checked = false;
                }
                // Empty TIN and CST boxes make SaveTinAndCst skip its row and make EditTinAndCst
                // delete an existing one.
                if (gbxTinAndCst.Enabled == false)
                {
                    txtTinNo.Text = "";
                    txtCstNo.Text = "";
                }
                // Unchecking the two radios runs their handlers, which set the label to "Brand:"
                // or "SP:". The label is blanked after them, and SelectedIndex -1 leaves nothing
                // chosen, so CheckExecutive and SaveExicutiveCompany see no selection.
                if (gbxBrandOrSp.Enabled == false)
                {
                    rbtnBrand.Checked = false;
                    rbtnSp.Checked = false;
                    lblBrandOrSp.Text = "";
                    cmbBrandOrSp.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion Checked change events

        #region datagridview events

        /// <summary>
        /// Loads a contact from the register into the form. It acts only when the grid has rows and
        /// the event row is a data row; header clicks arrive with RowIndex -1 and are ignored.
        /// Cells 0 and 1 of the current row supply the contact and ledger ids. Once FillControls
        /// has filled every field, the Save caption becomes "Update" and isAddOrModify sends
        /// SaveFunction down its edit branch.
        /// </summary>
        private void dgvRegister_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvRegister.RowCount > 0 && e.RowIndex > -1)
                {
                    if (dgvRegister.CurrentRow != null)
                    {
                        strCId = dgvRegister.CurrentRow.Cells[0].Value.ToString();
                        strAId = dgvRegister.CurrentRow.Cells[1].Value.ToString();
                        FillControls();
                        btnSave.Text = "Update";
                        isAddOrModify = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// KeyUp comes after the grid has handled the key, so for Up or Down the current row has
        /// already moved. Passing the current cell to CellClick loads the contact now selected;
        /// Down from row 2, for example, loads row 3.
        /// </summary>
        private void dgvRegister_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
                {
                    if (dgvRegister.CurrentRow != null)
                    {
                        DataGridViewCellEventArgs E = new DataGridViewCellEventArgs(dgvRegister.CurrentCell.ColumnIndex, dgvRegister.CurrentCell.RowIndex);
                        dgvRegister_CellClick(sender, E);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion datagridview events

        #region radiobutton events

        /// <summary>
        /// Loads the vendor list into the register. Checked is not tested, so the handler runs when
        /// the button is unchecked as well as when it is checked, and a move from one filter to
        /// another runs both handlers. ClearControls first empties the form and leaves edit mode,
        /// so no row from the previous list stays open for update. Nothing runs while isRadioClear
        /// is true.
        /// </summary>
        private void rbtnVendor_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isRadioClear == false)
                {
                    ClearControls();
                    ContactsSP cntSP = new ContactsSP();
                    DataTable dt = new DataTable();
                    dt = cntSP.ContactsViewByVendor();
                    this.dgvRegister.DataSource = dt;
                    // Columns are indexed by RegisterEnum values cast to int, so the table from
                    // ContactsViewByVendor must list its columns in the enum's order. These
                    // fourteen are hidden, and the narrow grid shows what remains.
                    dgvRegister.Columns[(int)RegisterEnum.Id].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.AccountLedgerId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Address].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.City].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.State].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Country].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Phone].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Mobile].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Fax].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.EmailId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.WebSite].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Type].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Description].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.ActiveOrNot].Visible = false;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps as rbtnVendor_CheckedChanged, using the customer list from
        /// ContactsViewByCustomer.
        /// </summary>
        private void rbtnCustomer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isRadioClear == false)
                {
                    ClearControls();
                    ContactsSP cntSP = new ContactsSP();
                    DataTable dt = new DataTable();
                    dt = cntSP.ContactsViewByCustomer();
                    this.dgvRegister.DataSource = dt;
                    dgvRegister.Columns[(int)RegisterEnum.Id].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.AccountLedgerId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Address].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.City].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.State].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Country].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Phone].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Mobile].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Fax].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.EmailId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.WebSite].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Type].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Description].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.ActiveOrNot].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same steps as rbtnVendor_CheckedChanged, using ContactsViewByExicutive for executives.
        /// </summary>
        private void rbtnExecutive_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isRadioClear == false)
                {
                    ClearControls();
                    ContactsSP cntSP = new ContactsSP();
                    DataTable dt = new DataTable();
                    dt = cntSP.ContactsViewByExicutive();
                    this.dgvRegister.DataSource = dt;
                    dgvRegister.Columns[(int)RegisterEnum.Id].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.AccountLedgerId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Address].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.City].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.State].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Country].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Phone].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Mobile].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Fax].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.EmailId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.WebSite].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Type].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Description].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.ActiveOrNot].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same steps as rbtnVendor_CheckedChanged, using the list from ContactsViewByOther.
        /// </summary>
        private void rbtnOther_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isRadioClear == false)
                {
                    ClearControls();
                    ContactsSP cntSP = new ContactsSP();
                    DataTable dt = new DataTable();
                    dt = cntSP.ContactsViewByOther();
                    this.dgvRegister.DataSource = dt;
                    dgvRegister.Columns[(int)RegisterEnum.Id].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.AccountLedgerId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Address].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.City].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.State].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Country].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Phone].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Mobile].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Fax].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.EmailId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.WebSite].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Type].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Description].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.ActiveOrNot].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Same steps as rbtnVendor_CheckedChanged, using the agency list from
        /// ContactsViewByAgency.
        /// </summary>
        private void rbtnAgency_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (isRadioClear == false)
                {
                    ClearControls();
                    ContactsSP cntSP = new ContactsSP();
                    DataTable dt = new DataTable();
                    dt = cntSP.ContactsViewByAgency();
                    this.dgvRegister.DataSource = dt;
                    dgvRegister.Columns[(int)RegisterEnum.Id].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.AccountLedgerId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Address].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.City].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.State].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Country].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Phone].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Mobile].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Fax].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.EmailId].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.WebSite].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Type].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.Description].Visible = false;
                    dgvRegister.Columns[(int)RegisterEnum.ActiveOrNot].Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion radiobutton events

        #region buttons events

        private void btnSave_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop",
               MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop",
               MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// ClearFunction resets the fields and reloads the full register but does not touch
        /// isAddOrModify. The "Update" caption marks edit mode, so it is the test for switching
        /// edit mode off here.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearFunction();
                if (btnSave.Text == "Update")
                {
                    isAddOrModify = false;
                    btnSave.Text = "Save";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Asks before closing, with Yes as the default button; No keeps the form open with its
        /// fields as they are.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Do you want to close ?", "Mobile Shop",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion buttons events
        
        #region Functions

        /// <summary>
        /// Fills the register with every contact and hides the same fourteen columns as the
        /// filtered handlers. It then unchecks four of the filter radios and ends by clearing
        /// isRadioClear, which closes the guard that ClearFunction opened.
        /// </summary>
        public void FillGridRegister()//to fill register
        {
            try
            {
                ContactsSP cntSP = new ContactsSP();
                DataTable dt = new DataTable();
                dt = cntSP.ContactsViewAll();
                this.dgvRegister.DataSource = dt;
                dgvRegister.Columns[(int)RegisterEnum.Id].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.AccountLedgerId].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.Address].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.City].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.State].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.Country].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.Phone].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.Mobile].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.Fax].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.EmailId].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.WebSite].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.Type].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.Description].Visible = false;
                dgvRegister.Columns[(int)RegisterEnum.ActiveOrNot].Visible = false;
                // With the Name column marked NotSortable, a header click does not reorder rows.
                // The click still reaches dgvRegister_ColumnHeaderMouseClick.
                dgvRegister.Columns[(int)RegisterEnum.Name].SortMode = DataGridViewColumnSortMode.NotSortable;
                // Unchecking a button that is checked raises its CheckedChanged handler; while
                // ClearFunction holds isRadioClear true, those handlers skip their reload.
                rbtnCustomer.Checked = false;
                rbtnVendor.Checked = false;
                rbtnExecutive.Checked = false;
                rbtnOther.Checked = false;
                // Cleared last, so the filter radios respond to the user again only after this
                // reset.
                isRadioClear = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the shared combo to the brand table. DisplayMember and ValueMember name columns of
        /// that table, so SelectedValue yields the brand id that SaveExicutiveCompany and
        /// EditExicutiveCompany store.
        /// </summary>
        public void FillBrand()
        {
            try
            {
                BrandSP brndSP = new BrandSP();
                DataTable dt = new DataTable();
                dt = brndSP.BrandViewAll();
                this.cmbBrandOrSp.DataSource = dt;
                this.cmbBrandOrSp.DisplayMember = "Brand Name";
                this.cmbBrandOrSp.ValueMember = "Brand Id";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the same combo to the service-provider table instead. The list holds either brands
        /// or providers, never both, depending on which radio was checked last.
        /// </summary>
        public void FillSp()
        {
            try
            {
                ServiceProviderMasterSP spSP = new ServiceProviderMasterSP();
                DataTable dt = new DataTable();
                dt = spSP.ServiceProviderMasterViewAll();
                this.cmbBrandOrSp.DataSource = dt;
                this.cmbBrandOrSp.DisplayMember = "Service Provider Name";
                this.cmbBrandOrSp.ValueMember = "Service Provider Master Id";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        
        /// <summary>
        /// Passes the balance box to DecimalValidation.checkString and returns its result. Here
        /// true means the value is acceptable and lets SaveFunction continue. If the call throws,
        /// the full exception text is shown and the result stays false, so the save stops.
        /// </summary>
        public bool OpeningBalanceValidation()
        {
            bool isTrue = false;
            try
            {
                DecimalValidation decimalObj = new DecimalValidation();
                isTrue = decimalObj.checkString(txtOpeningBalance);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            return isTrue;
        }

        /// <summary>
        /// Runs the checks in this order: name, phone, mobile, fax, email, website, opening
        /// balance, executive selection. Phone through website return true when invalid and show
        /// their own message, so a failure there ends the method with no message of its own. After
        /// that, isAddOrModify picks between adding a new contact and editing the loaded one.
        /// </summary>
        public void SaveFunction()
        {

            try
            {
                ContactsSP cntSP = new ContactsSP();
                ContactsInfo cntInfo = new ContactsInfo();
                AccountLedgerInfo ledInfo = new AccountLedgerInfo();
                AccountLedgerSP ledSP = new AccountLedgerSP();
                bool isTrue = false;
                string strname = txtName.Text.Trim();
                if (strname != "")//name
                {
                    // Inverted sense: PhoneValidation, MobileValidation, FaxValidation,
                    // EmailValidation and WebsiteValidation return false when the value is
                    // acceptable, including when the box is empty.
                    if (this.PhoneValidation() == false)//phone
                    {
                        if (MobileValidation() == false)//mobile
                        {
                            if (FaxValidation() == false)//fax
                            {
                                if (EmailValidation() == false)//email
                                {
                                    if (this.WebsiteValidation() == false)//website
                                    {
                                        if (OpeningBalanceValidation() == true)//openingbalance
                                        {
                                            if (this.CheckExecutive() == false)//checking executive
                                            {
                                                string strContId;
                                                string strLedgId;
                                                if (isAddOrModify == false)
                                                {
                                                    // The duplicate-name lookup uses the trimmed name
                                                    // and runs only on the add path; the edit path
                                                    // repeats it only when the name was changed.
                                                    isTrue = cntSP.ContactsDuplicateName(strname);//checking duplicate name
                                                    if (isTrue == false)
                                                    {
                                                        // New ids are the values returned by ContactsCount
                                                        // and AccountLedgerCount, turned into strings. Both
                                                        // are read before any row is written, so the ledger
                                                        // id stored in the contact row is the same one
                                                        // SaveAccountLedger later uses.
                                                        strContId = cntSP.ContactsCount().ToString();
                                                        strLedgId = ledSP.AccountLedgerCount().ToString();
                                                        // The contact row is written first, and the pricing,
                                                        // TIN/CST, executive and ledger rows all key off the
                                                        // same id. Each Save* call catches its own
                                                        // exceptions and shows a message. If the contact row
                                                        // is not written, nothing after it runs; a failure in
                                                        // a later one does not stop the ones after it.
                                                        if (SaveContats(strContId, strLedgId) == false)
                                                        {
                                                            return;
                                                        }
                                                        SavePricingLevel(strContId);
                                                        SaveTinAndCst(strContId);
                                                        SaveExicutiveCompany(strContId);
                                                        SaveAccountLedger(strLedgId);
                                                        MessageBox.Show("Saved successfully", "Mobile Shop",
                                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        if (MDIRenriTec.isMDIflexi == true)
                                                        {
                                                            frmMDIFlexi.MDIFlexiObj.ClearFunction();//refresh select part
                                                        }
                                                        // ClearFunction empties the form and reloads the
                                                        // full register so the new contact is listed; focus
                                                        // then returns to the name for the next entry.
                                                        ClearFunction();
                                                        txtName.Focus();
                                                    }
                                                    else
                                                    {
                                                        MessageBox.Show("Contact name existed", "Mobile Shop",
                                                         MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                        txtName.Focus();

                                                    }
                                                }
                                                else
                                                {
                                                    //edit
                                                    if (dgvRegister.RowCount > 0)
                                                    {
                                                        // Reached only when the register has rows; with an
                                                        // empty grid the edit branch does nothing and shows
                                                        // no message. The name in the current row is
                                                        // compared case-insensitively with the trimmed box
                                                        // text, so "Alpha Traders" edited to "alpha traders
                                                        // " skips the duplicate lookup.
                                                        string strExist = dgvRegister.CurrentRow.Cells[(int)RegisterEnum.Name].Value.ToString();
                                                        if (strExist.ToLower() != txtName.Text.ToLower().Trim())//if not same name
                                                        {
                                                            isTrue = cntSP.ContactsDuplicateName(txtName.Text.Trim());//checking duplicate name
                                                        }
                                                        else
                                                        {
                                                            isTrue = false;
                                                        }
                                                        if (isTrue == false)
                                                        {
                                                            // Each Edit* call catches and shows its own
                                                            // exceptions and returns nothing, so all five steps
                                                            // run, and the success message follows, even if an
                                                            // earlier one failed.
                                                            EditContats(strCId, strAId);
                                                            EditPricingLevel(strCId);
                                                            EditTinAndCst(strCId);
                                                            EditExicutiveCompany(strCId);
                                                            EditAccountLedger(strAId);
                                                            MessageBox.Show("Updated successfully", "Mobile Shop",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                            if (MDIRenriTec.isMDIflexi == true)
                                                            {
                                                                frmMDIFlexi.MDIFlexiObj.ClearFunction();//refresh select part
                                                            }
                                                            // Edit mode has to be left here, because
                                                            // ClearFunction resets neither the caption nor
                                                            // isAddOrModify.
                                                            btnSave.Text = "Save";
                                                            isAddOrModify = false;
                                                            ClearFunction();
                                                        }
                                                        else
                                                        {
                                                            MessageBox.Show("Contact name existed", "Mobile Shop",
                                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                            txtName.Focus();

                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // CheckExecutive returned true: the type is
                                                // Executive and no brand or service provider is
                                                // selected, so focus goes to the list.
                                                MessageBox.Show("Select Brand or Service Provider", "Mobile Shop",
                                               MessageBoxButtons.OK, MessageBoxIcon.Information);
                                                cmbBrandOrSp.Focus();
                                            }
                                        }
                                        else
                                        {
                                            MessageBox.Show("Check opening balance", "Mobile Shop",
                                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                                            // The box is emptied, so a blank balance then saves as
                                            // 0 Cr through SaveAccountLedger.
                                            txtOpeningBalance.Clear();
                                            txtOpeningBalance.Focus();
                                        }

                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Enter contact name", "Mobile Shop",
                     MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Also reached for a name of only spaces; Clear removes them before focus
                    // returns.
                    txtName.Clear();
                    txtName.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Returns true only when the type is Executive and the shared combo has no SelectedValue,
        /// as after SelectedIndex -1. It reads cmbType.SelectedItem without a try, so an empty
        /// selection throws into SaveFunction's catch.
        /// </summary>
        public bool CheckExecutive()//check cmbbrandorsp
        {
            bool isTrue = false;
            if (cmbType.SelectedItem.ToString() == "Executive")
            {
                if (cmbBrandOrSp.SelectedValue == null)
                {
                    isTrue = true;
                }
            }
            return isTrue;
        }
        /// <summary>
        /// Copies the trimmed form fields into a ContactsInfo under the given contact and ledger
        /// ids and adds it. Returns true once ContactsAdd returns. If anything throws, the message
        /// is shown and false is returned, which stops SaveFunction before any related row is
        /// written.
        /// </summary>
        public bool SaveContats(string strContId, string strLedgId)//to save contacts
        {
            try
            {
                ContactsSP cntSP = new ContactsSP();
                ContactsInfo cntInfo = new ContactsInfo();
                AccountLedgerSP ledSP = new AccountLedgerSP();
                AccountLedgerInfo ledInfo = new AccountLedgerInfo();

                cntInfo.ContactId = strContId;
                cntInfo.AccountLedgerId = strLedgId;
                cntInfo.Name = txtName.Text.Trim();
                cntInfo.Address = txtAddress.Text.Trim();
                cntInfo.City = txtCity.Text.Trim();
                cntInfo.State = txtState.Text.Trim();
                cntInfo.Country = txtCountry.Text.Trim();
                cntInfo.Phone = txtPhone.Text.Trim();
                cntInfo.Mobile = txtMobile.Text.Trim();
                cntInfo.Fax = txtFax.Text.Trim();
                cntInfo.EmailId = txtEmailId.Text.Trim();
                cntInfo.WebAddress = txtWebSite.Text.Trim();
                // The type is stored as the selected item's text (Customer, Vendor, Executive,
                // Agency or Other). FillControls and the Edit* methods compare against these same
                // strings.
                cntInfo.Type = cmbType.SelectedItem.ToString();

                if (cbxActive.Checked == true)
                {
                    cntInfo.ActiveOrNot = true;
                }
                else
                {
                    cntInfo.ActiveOrNot = false;
                }
                // The description is stored as typed, not trimmed; SaveAccountLedger stores a
                // trimmed copy in the ledger.
                cntInfo.Description = txtDescription.Text;
                cntSP.ContactsAdd(cntInfo);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Writes a pricing row when the type is Customer or the pricing group is enabled. Its new
        /// id comes from PricingLevelCount. The level is "Wholesale", "Retail" or "Consumer" from
        /// the checked radio, and FillControls maps those strings back to the radios.
        /// </summary>
        public void SavePricingLevel(string strContId)//to save pricinglevel
        {
            try
            {
                if (cmbType.Text == "Customer" || gbxCustomer.Enabled == true)
                {
                    PricingLevelSP prcSP = new PricingLevelSP();
                    PricingLevelInfo prcInfo = new PricingLevelInfo();

                    prcInfo.PricingLevelId = prcSP.PricingLevelCount().ToString();
                    prcInfo.ContactId = strContId;
                    if (rbtnWholesaler.Checked == true)
                    {
                        prcInfo.PricingLevels = "Wholesale";
                    }
                    else if (rbtnRetailer.Checked == true)
                    {
                        prcInfo.PricingLevels = "Retail";
                    }
                    else if (rbtnConsumer.Checked == true)
                    {
                        prcInfo.PricingLevels = "Consumer";
                    }
                    prcSP.PricingLevelAdd(prcInfo);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public void SaveTinAndCst(string strContId)//to save tinandcst
        {
            try
            {
                string strTin = txtTinNo.Text.Trim();
                string strCst = txtCstNo.Text.Trim();

                // A row is written when either number is filled; TIN "X1" with an empty CST saves
                // a row whose CST is "". With both empty, no row is written.
                if (strTin != "" || strCst != "")
                {
                    TinAndCstSP tiSP = new TinAndCstSP();
                    TinAndCstInfo tiInfo = new TinAndCstInfo();

                    tiInfo.TinAndCstId = tiSP.TinAndCstCount().ToString();
                    tiInfo.ContactId = strContId;
                    tiInfo.TinNo = txtTinNo.Text.Trim();
                    tiInfo.CstNo = txtCstNo.Text.Trim();
                    tiInfo.ExDescription = "";
                    tiSP.TinAndCstAdd(tiInfo);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes the executive's brand or provider link only when a radio is checked, an item is
        /// selected, the combo text is not empty and SelectedValue exists. Example: Executive with
        /// Brand checked and a brand chosen stores that brand's id with BrandOrSp "Brand";
        /// FillControls reads "Brand" or "SP" back.
        /// </summary>
        public void SaveExicutiveCompany(string strContId)//to save exicutivecompany
        {
            try
            {
                if (rbtnBrand.Checked == true || rbtnSp.Checked == true)
                {
                    if (cmbBrandOrSp.SelectedIndex > -1)
                    {
                        if (cmbBrandOrSp.Text != "")
                        {
                            if (cmbBrandOrSp.SelectedValue != null)
                            {
                                ExecutiveCompanySP exSP = new ExecutiveCompanySP();
                                ExecutiveCompanyInfo exInfo = new ExecutiveCompanyInfo();

                                exInfo.ExecutivecompanyId = exSP.ExecutiveCompanyCount().ToString();
                                exInfo.ContactId = strContId;
                                exInfo.BrandOrSpId = cmbBrandOrSp.SelectedValue.ToString();
                                if (rbtnBrand.Checked == true)
                                {
                                    exInfo.BrandOrSp = "Brand";
                                }
                                else if (rbtnSp.Checked == true)
                                {
                                    exInfo.BrandOrSp = "SP";
                                }
                                exInfo.ExDescription = "";
                                exSP.ExecutiveCompanyAdd(exInfo);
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
        /// <summary>
        /// Creates a ledger for every type except Other, under the id reserved in SaveFunction.
        /// Customer and Agency get one group id; Vendor and Executive get the other.
        /// </summary>
        public void SaveAccountLedger(string strLedgId)//to save account ledger
        {
            try
            {
                if (cmbType.Text != "Other")
                {
                    AccountLedgerInfo ledInfo = new AccountLedgerInfo();
                    AccountLedgerSP ledSP = new AccountLedgerSP();
                    ledInfo.AccountLedgerId = strLedgId;
                    if (cmbType.Text == "Customer" || cmbType.Text == "Agency")
                    {
                        ledInfo.AccountGroupId = "28";
                    }
                    else if (cmbType.Text == "Vendor" || cmbType.Text == "Executive")
                    {
                        ledInfo.AccountGroupId = "27";
                    }
                    ledInfo.AccountLedgerName = txtName.Text.Trim();

                    // A blank balance is stored as 0 with "Cr". A filled one is parsed from the
                    // trimmed text, and the Cr/Dr side comes from the combo.
                    if (txtOpeningBalance.Text != "")
                    {
                        ledInfo.OpeningBalance = decimal.Parse(txtOpeningBalance.Text.Trim());
                        ledInfo.CreditOrDebit = cmbCrOrDr.Text;
                    }
                    else
                    {
                        ledInfo.OpeningBalance = 0;
                        ledInfo.CreditOrDebit = "Cr";
                    }
                    ledInfo.EditableOrNot = true;
                    ledInfo.Description = txtDescription.Text.Trim();
                    // Every ledger made here is marked editable and typed "Contacts".
                    ledInfo.Type = "Contacts";
                    ledSP.AccountLedgerAdd(ledInfo);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Returns true if the contact's ledger is referenced anywhere: by ledger postings, or as
        /// the supplier in coupon, flexi or SIM purchase masters. The three purchase tables are
        /// loaded in full before any check. Matching compares the ledger id string with the
        /// Supplier cell's ToString, so an id "15" matches a cell holding 15.
        /// </summary>
        public bool CheckWhetherExistOrNot(string strContactId)
        {
            bool isTrue = false;
            DataTable dt = new DataTable();
            ContactsSP cntSP = new ContactsSP();
            ContactsInfo cntInfo = new ContactsInfo();
            cntInfo = cntSP.ContactsView(strContactId);
            LedgerPostingSP ledSP = new LedgerPostingSP();
            DataTable dtLed = new DataTable();
            DataTable dtCoupon = new DataTable();

            DataTable dtSim = new DataTable();
            DataTable dtFlexi = new DataTable();
            CouponPurchaseMasterSP coupSP = new CouponPurchaseMasterSP();
            SimPurchaseMasterSP simSP = new SimPurchaseMasterSP();
            FlexiPurchaseSP flexiSP = new FlexiPurchaseSP();
            dtCoupon = coupSP.CouponPurchaseMasterViewAll();
            dtSim = simSP.SimPurchaseMasterViewAll();
            dtFlexi = flexiSP.FlexiPurchaseViewAll();
            dtLed = ledSP.LedgerPostingViewByLedger(cntInfo.AccountLedgerId);
            // Postings against the ledger count as a reference on their own; the purchase tables
            // are scanned only if there are none.
            if (dtLed.Rows.Count > 0)
            {
                isTrue = true;
            }
            if (isTrue == false)
            {
                // Stops at the first purchase whose supplier is this ledger. Example: ledger "15"
                // with no postings and one coupon purchase from supplier 15 returns true, and the
                // flexi and SIM scans are skipped.
                foreach (DataRow dr in dtCoupon.Rows)
                {
                    if (cntInfo.AccountLedgerId == dr.ItemArray[(int)CouponPurchaseEnum.Supplier].ToString())
                    {
                        isTrue = true;
                        break;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
            }
            if (isTrue == false)
            {
                foreach (DataRow dr in dtFlexi.Rows)
                {
                    if (cntInfo.AccountLedgerId == dr.ItemArray[(int)FlexiPurchaseEnum.Supplier].ToString())
                    {
                        isTrue = true;
                        break;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
            }
            if (isTrue == false)
            {
                foreach (DataRow dr in dtSim.Rows)
                {
                    if (cntInfo.AccountLedgerId == dr.ItemArray[(int)SimPurchaseEnum.Supplier].ToString())
                    {
                        isTrue = true;
                        break;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
            }
            return isTrue;
        }

        /// <summary>
        /// Deletes the loaded contact only when all of these hold: a row is loaded (isAddOrModify),
        /// strCId is set, the acting financial year is open, no posting or purchase refers to its
        /// ledger, and the user confirms. Each failed condition after the id check shows its own
        /// message.
        /// </summary>
        public void DeleteFunction()//deletefunction
        {
            try
            {
                if (isAddOrModify == true)
                {
                    ContactsSP cntSP = new ContactsSP();
                    ContactsInfo cntInfo = new ContactsInfo();
                    PricingLevelSP prcSP = new PricingLevelSP();
                    PricingLevelInfo prcInfo = new PricingLevelInfo();
                    TinAndCstSP tiSP = new TinAndCstSP();
                    TinAndCstInfo tiInfo = new TinAndCstInfo();
                    ExecutiveCompanySP exSP = new ExecutiveCompanySP();
                    ExecutiveCompanyInfo exInfo = new ExecutiveCompanyInfo();
                    AccountLedgerSP ledSP = new AccountLedgerSP();
                    AccountLedgerInfo ledInfo = new AccountLedgerInfo();

                    if (strCId != "")
                    {
                        if (FinancialYearInfo._actingFinancialYear == true)
                        {
                            if (CheckWhetherExistOrNot(strCId) == false)//check for reference exist
                            {
                                if (MessageBox.Show("Do you want to delete?", "Mobile Shop", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                                {
                                    // ContactsAllDelete takes only the contact id; the related
                                    // pricing, TIN/CST, executive and ledger rows are not deleted
                                    // one by one here.
                                    cntSP.ContactsAllDelete(strCId);

                                    if (MDIRenriTec.isMDIflexi == true)
                                    {
                                        frmMDIFlexi.MDIFlexiObj.ClearFunction();//refresh select part
                                    }
                                    // Clears the form and reloads the register, then leaves edit
                                    // mode, since ClearFunction does neither of those last two.
                                    ClearFunction();
                                    isAddOrModify = false;
                                    btnSave.Text = "Save";
                                }
                            }
                            else
                            {
                                MessageBox.Show("Cannot delete,reference exist", "Mobile Shop",
                                              MessageBoxButtons.OK, MessageBoxIcon.Information);

                            }
                        }
                        else
                        {
                            MessageBox.Show("The selected financial year has been closed", "Mobile Shop",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Full reset of the form and the register. isRadioClear is raised first so that checking
        /// rbtnAll, which unchecks the other filter radios, does not fire their clear-and-load
        /// handlers; FillGridRegister lowers it again.
        /// </summary>
        public void ClearFunction()//clear fuction
        {
            try
            {
                isRadioClear = true;
                txtName.Clear();
                txtAddress.Clear();
                txtCity.Clear();
                txtState.Clear();
                txtCountry.Clear();
                txtPhone.Clear();
                txtMobile.Clear();
                txtFax.Clear();
                txtEmailId.Clear();
                txtWebSite.Clear();
                txtDescription.Clear();
                txtTinNo.Clear();
                txtCstNo.Clear();

                txtOpeningBalance.Clear();
                // Index 0 is "Cr" and, for cmbType, "Customer", following the item order set in
                // InitializeComponent.
                cmbCrOrDr.SelectedIndex = 0;
                cmbType.SelectedIndex = 0;
                cbxActive.Checked = true;
                cbxActive.Enabled = true;
                // If cmbType was already at Customer, setting index 0 raises no change event, so
                // the Customer group state is set here directly.
                if (cmbType.Text == "Customer")
                {
                    gbxCustomer.Enabled = true;
                    gbxTinAndCst.Enabled = true;
                    gbxBrandOrSp.Enabled = false;
                    gbxOpeningBalance.Enabled = true;
                    rbtnWholesaler.Checked = true;
                }
                // Checking All runs its handler, which fills the grid. The explicit
                // FillGridRegister covers the case where All was already checked and no event
                // fires.
                rbtnAll.Checked = true;
                FillGridRegister();
                cmbType.Enabled = true;
                // Setting ActiveControl puts focus on the name, ready for a new entry.
                this.ActiveControl = txtName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lighter reset used by the register filter handlers. It empties the form and leaves edit
        /// mode but neither reloads the grid nor touches the filter radios or isRadioClear, so it
        /// can run just before a filtered list is bound.
        /// </summary>
        public void ClearControls()//clear controls
        {
            txtName.Clear();
            txtAddress.Clear();
            txtCity.Clear();
            txtState.Clear();
            txtCountry.Clear();
            txtPhone.Clear();
            txtMobile.Clear();
            txtFax.Clear();
            txtEmailId.Clear();
            txtWebSite.Clear();
            txtDescription.Clear();
            txtTinNo.Clear();
            txtCstNo.Clear();

            txtOpeningBalance.Clear();
            cmbCrOrDr.SelectedIndex = 0;
            cmbType.SelectedIndex = 0;
            cbxActive.Checked = true;
            if (cmbType.Text == "Customer")
            {
                gbxCustomer.Enabled = true;
                gbxTinAndCst.Enabled = true;
                gbxBrandOrSp.Enabled = false;
                gbxOpeningBalance.Enabled = true;
                rbtnWholesaler.Checked = true;
            }
            cmbType.Enabled = true;
            isAddOrModify = false;
            btnSave.Text = "Save";
        }

        /// <summary>
        /// Returns true when the phone number is rejected; it then shows a message, empties the box
        /// and focuses it. An empty box is accepted. The pattern is anchored and tested on the
        /// untrimmed text, so a trailing space makes an otherwise good number fail.
        /// </summary>
        public bool PhoneValidation()//to check phone number validation
        {
            bool isTrue = false;
            try
            {
                if (txtPhone.Text != "")
                {
                    Int32 iCikit = 0;
                    // Three alternatives. First, an optional 4 digits plus one '-', '|' or space,
                    // then 7 digits, e.g. "2345678" or "0471-2345678". Second, an optional prefix
                    // such as "+", "+12", "0" or "00", an optional separator, then 9 to 12 digits,
                    // e.g. "+12 3456789012". Third, empty. "12345" matches none of them and is
                    // rejected.
                    string sPattern = "^((([0-9]{4}([-| ]{1}))?[0-9]{7})|((([+]?([0-9]{2})?)|([0][0]?([0-9]{2})?))?([-| ]{1})?[0-9]{9,12})|)$";
                    Regex rgPhone = new Regex(sPattern);
                    if (!rgPhone.IsMatch(txtPhone.Text))
                    {
                        iCikit = 1;
                        isTrue = true;
                    }
                    if (iCikit == 0)
                    {
                        isTrue = false;
                    }
                    else
                    {
                        MessageBox.Show("Invalid phone number", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtPhone.Clear();
                        txtPhone.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return isTrue;
        }
        /// <summary>
        /// Same pattern and return rule as PhoneValidation: true means rejected, and the box is
        /// emptied and focused.
        /// </summary>
        public bool MobileValidation()//to check mobile no validation
        {
            bool isTrue = false;
            try
            {
                if (txtMobile.Text != "")
                {
                    Int32 iCikit = 0;
                    string sPattern = "^((([0-9]{4}([-| ]{1}))?[0-9]{7})|((([+]?([0-9]{2})?)|([0][0]?([0-9]{2})?))?([-| ]{1})?[0-9]{9,12})|)$";
                    Regex rgMobile = new Regex(sPattern);
                    if (!rgMobile.IsMatch(txtMobile.Text))
                    {
                        iCikit = 1;
                        isTrue = true;
                    }
                    if (iCikit == 0)
                    {
                        isTrue = false;
                    }
                    else
                    {
                        MessageBox.Show("Invalid mobile number", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtMobile.Text = "";
                        txtMobile.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return isTrue;
        }
        /// <summary>
        /// Same pattern and return rule as PhoneValidation, applied to the fax box.
        /// </summary>
        public bool FaxValidation()//to check fax no validation
        {
            bool isTrue = false;
            try
            {
                if (txtFax.Text != "")
                {
                    Int32 iCikit = 0;

                    string sPattern = "^((([0-9]{4}([-| ]{1}))?[0-9]{7})|((([+]?([0-9]{2})?)|([0][0]?([0-9]{2})?))?([-| ]{1})?[0-9]{9,12})|)$";

                    Regex rgFax = new Regex(sPattern);

                    if (!rgFax.IsMatch(txtFax.Text))
                    {
                        iCikit = 1;
                        isTrue = true;
                    }
                    if (iCikit == 0)
                    {
                        isTrue = false;
                    }
                    else
                    {
                        MessageBox.Show("Invalid fax number", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtFax.Text = "";
                        txtFax.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return isTrue;

        }
        public bool EmailValidation()//to check email validation
        {
            bool isTrue = false;
            try
            {
                if (txtEmailId.Text != "")
                {
                    string matchstring = txtEmailId.Text;
                    string pattern = "\\w+([-+.']\\w+)*@\\w+([-.]\\w+)*\\.\\w+([-.]\\w+)*";
                    Match FoundMatch = Regex.Match(matchstring.Trim(), pattern, RegexOptions.IgnoreCase);
                    if (FoundMatch.Success)
                    {
                        isTrue = false;
                    }
                    else
                    {
                        MessageBox.Show("Invalid email id", "Mobile Shop",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtEmailId.Text = "";
                        txtEmailId.Focus();
                        isTrue = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return isTrue;
        }
        public bool WebsiteValidation()//to check website validation
        {
            bool isTrue = false;
            try
            {
                if (txtWebSite.Text != "")
                {
                    string matchstring = txtWebSite.Text;
                    string pattern = @"^[a-z][a-z|0-9|]*([_][a-z|0-9]+)*([.][a-z|0-9]+([_][a-z|0-9]+)*)?[a-z][a-z|0-9|]*\.([a-z][a-z|0-9]*(\.[a-z][a-z|0-9]*)?)$";
                    Match FoundMatch = Regex.Match(matchstring.Trim(), pattern, RegexOptions.IgnoreCase);
                    if (FoundMatch.Success)
                    {
                        isTrue = false;
                    }
                    else
                    {
                        MessageBox.Show("Invalid website address", "Mobile Shop",
                       MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtWebSite.Text = "";
                        txtWebSite.Focus();
                        isTrue = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return isTrue;
        }
        /// <summary>
        /// Same field mapping as SaveContats, but sent to ContactsEdit under the loaded ids. It
        /// returns nothing, so SaveFunction goes on to the related rows whether or not this
        /// succeeds.
        /// </summary>
        public void EditContats(string strContId, string strLedgId)
        {
            try
            {
                ContactsSP cntSP = new ContactsSP();
                ContactsInfo cntInfo = new ContactsInfo();

                cntInfo.ContactId = strContId;
                cntInfo.AccountLedgerId = strLedgId;
                cntInfo.Name = txtName.Text.Trim();
                cntInfo.Address = txtAddress.Text.Trim();
                cntInfo.City = txtCity.Text.Trim();
                cntInfo.State = txtState.Text.Trim();
                cntInfo.Country = txtCountry.Text.Trim();
                cntInfo.Phone = txtPhone.Text.Trim();
                cntInfo.Mobile = txtMobile.Text.Trim();
                cntInfo.Fax = txtFax.Text.Trim();
                cntInfo.EmailId = txtEmailId.Text.Trim();
                cntInfo.WebAddress = txtWebSite.Text.Trim();
                cntInfo.Type = cmbType.SelectedItem.ToString();

                if (cbxActive.Checked == true)
                {
                    cntInfo.ActiveOrNot = true;
                }
                else
                {
                    cntInfo.ActiveOrNot = false;
                }
                cntInfo.Description = txtDescription.Text;
                cntSP.ContactsEdit(cntInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Brings the pricing row in line with the current type. If pricing applies and a row
        /// exists (non-null PricingLevelId), the row is updated. If pricing applies and no row
        /// exists, SavePricingLevel creates one. If it no longer applies, as after Customer becomes
        /// Vendor, the existing row is deleted.
        /// </summary>
        public void EditPricingLevel(string strContId)
        {
            try
            {
                PricingLevelSP prcSP = new PricingLevelSP();
                PricingLevelInfo prcInfo = new PricingLevelInfo();
                PricingLevelInfo prcInfoExist;
                if (cmbType.Text == "Customer" || gbxCustomer.Enabled == true)
                {
                    prcInfoExist = prcSP.PricingLevelViewByContactId(strContId);
                    if (prcInfoExist.PricingLevelId != null)
                    {
                        prcInfo.PricingLevelId = prcInfoExist.PricingLevelId;
                        prcInfo.ContactId = strContId;
                        if (rbtnWholesaler.Checked == true)
                        {
                            prcInfo.PricingLevels = "Wholesale";
                        }
                        else if (rbtnRetailer.Checked == true)
                        {
                            prcInfo.PricingLevels = "Retail";
                        }
                        else if (rbtnConsumer.Checked == true)
                        {
                            prcInfo.PricingLevels = "Consumer";
                        }
                        prcSP.PricingLevelEdit(prcInfo);
                    }
                    else
                    {
                        SavePricingLevel(strContId);
                    }
                }
                else
                {
                    prcInfoExist = prcSP.PricingLevelViewByContactId(strContId);
                    if (prcInfoExist.PricingLevelId != null)
                    {
                        prcSP.PricingLevelDelete(prcInfoExist.PricingLevelId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// isTrue marks the existing TIN/CST row for deletion. That happens when both boxes are
        /// empty or the group is disabled. Example: Customer switched to Executive disables the
        /// group and clears both boxes, so the old row is removed. With text and the group enabled,
        /// an existing row is updated, or else SaveTinAndCst adds one.
        /// </summary>
        public void EditTinAndCst(string strContId)
        {
            try
            {
                TinAndCstSP tiSP = new TinAndCstSP();
                TinAndCstInfo tiInfo = new TinAndCstInfo();
                bool isTrue = false;
                string strTin = txtTinNo.Text.Trim();
                string strCst = txtCstNo.Text.Trim();
                TinAndCstInfo tiInfoExist;

                if (strTin != "" || strCst != "")
                {
                    
                    if (gbxTinAndCst.Enabled == true)
                    {
                        tiInfoExist = tiSP.TinAndCstViewByContactId(strContId);
                        if (tiInfoExist.TinAndCstId != null)
                        {
                            tiInfo.TinAndCstId = tiInfoExist.TinAndCstId;
                            tiInfo.ContactId = strContId;
                            tiInfo.TinNo = txtTinNo.Text.Trim();
                            tiInfo.CstNo = txtCstNo.Text.Trim();
                            tiInfo.ExDescription = "";
                            tiSP.TinAndCstEdit(tiInfo);
                        }
                        else
                        {
                            SaveTinAndCst(strContId);
                        }
                    }
                    else
                    {
                        isTrue = true;
                    }

                }
                else
                {
                    isTrue = true;
                }
                if (isTrue == true)
                {
                    tiInfoExist = tiSP.TinAndCstViewByContactId(strContId);
                    if (tiInfoExist.TinAndCstId != null)
                    {
                        tiSP.TinAndCstDelete(tiInfoExist.TinAndCstId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// With Brand or SP checked, the existing link is updated with the selected id, or
        /// SaveExicutiveCompany creates one when none exists. With neither checked, as for any
        /// non-Executive type after cmbType_SelectedValueChanged, an existing link is deleted.
        /// </summary>
        public void EditExicutiveCompany(string strContId)
        {
            try
            {
                ExecutiveCompanySP exSP = new ExecutiveCompanySP();
                ExecutiveCompanyInfo exInfo = new ExecutiveCompanyInfo();
                ExecutiveCompanyInfo exInfoExist;
                if (rbtnBrand.Checked == true || rbtnSp.Checked == true)
                {
                    exInfoExist = exSP.ExecutiveCompanyViewByContactId(strContId);
                    if (exInfoExist.ExecutivecompanyId != null)
                    {
                        exInfo.ExecutivecompanyId = exInfoExist.ExecutivecompanyId;
                        exInfo.ContactId = strContId;
                        exInfo.BrandOrSpId = cmbBrandOrSp.SelectedValue.ToString();
                        if (rbtnBrand.Checked == true)
                        {
                            exInfo.BrandOrSp = "Brand";
                        }
                        else if (rbtnSp.Checked == true)
                        {
                            exInfo.BrandOrSp = "SP";
                        }
                        exInfo.ExDescription = "";
                        exSP.ExecutiveCompanyEdit(exInfo);
                    }
                    else
                    {
                        SaveExicutiveCompany(strContId);
                    }
                }
                else
                {
                    exInfoExist = exSP.ExecutiveCompanyViewByContactId(strContId);
                    if (exInfoExist.ExecutivecompanyId != null)
                    {
                        exSP.ExecutiveCompanyDelete(exInfoExist.ExecutivecompanyId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// For any type but Other, the ledger under strLedgId is updated, or recreated under the
        /// same id by SaveAccountLedger if missing. For Other it is deleted, while the contact row
        /// keeps the id through EditContats. A later switch from Other back to Customer therefore
        /// rebuilds the ledger under that id.
        /// </summary>
        public void EditAccountLedger(string strLedgId)
        {
            try
            {
                AccountLedgerSP ledSP = new AccountLedgerSP();
                AccountLedgerInfo ledInfo = new AccountLedgerInfo();
                AccountLedgerInfo ledInfoExist;

                if (cmbType.Text != "Other")
                {
                    ledInfoExist = ledSP.AccountLedgerView(strLedgId);
                    if (ledInfoExist.AccountLedgerId != null)
                    {
                        ledInfo.AccountLedgerId = strLedgId;
                        if (cmbType.Text == "Customer" || cmbType.Text == "Agency")
                        {
                            ledInfo.AccountGroupId = "28";
                        }
                        else if (cmbType.Text == "Vendor" || cmbType.Text == "Executive")
                        {
                            ledInfo.AccountGroupId = "27";
                        }
                        ledInfo.AccountLedgerName = txtName.Text.Trim();

                        // An emptied balance is stored as 0 with "Cr", as SaveAccountLedger does. A
                        // filled one takes the selected Cr/Dr item.
                        if (txtOpeningBalance.Text != "")
                        {
                            ledInfo.OpeningBalance = decimal.Parse(txtOpeningBalance.Text.Trim());
                            ledInfo.CreditOrDebit = cmbCrOrDr.SelectedItem.ToString();
                        }
                        else
                        {
                            ledInfo.OpeningBalance = 0;
                            ledInfo.CreditOrDebit = "Cr";
                        }
                        ledInfo.EditableOrNot = true;
                        ledInfo.Description = txtDescription.Text.Trim();
                        ledInfo.Type = "Contacts";
                        ledSP.AccountLedgerEdit(ledInfo);
                    }
                    else
                    {
                        SaveAccountLedger(strLedgId);
                    }
                }
                else
                {
                    ledInfoExist = ledSP.AccountLedgerView(strLedgId);
                    if (ledInfoExist.AccountLedgerId != null)
                    {
                        ledSP.AccountLedgerDelete(strLedgId);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Loads the contact, pricing, TIN/CST and executive-company records by strCId and the
        /// ledger by strAId, then copies them into the form. The type is applied before the group
        /// values, so the group reset in cmbType_SelectedValueChanged runs first and the stored
        /// values are written over it.
        /// </summary>
        public void FillControls()//to fillcontrols
        {
            try
            {
                ContactsSP cntSP = new ContactsSP();
                ContactsInfo cntInfo = new ContactsInfo();
                PricingLevelSP prcSP = new PricingLevelSP();
                PricingLevelInfo prcInfo = new PricingLevelInfo();
                TinAndCstSP tiSP = new TinAndCstSP();
                TinAndCstInfo tiInfo = new TinAndCstInfo();
                ExecutiveCompanySP exSP = new ExecutiveCompanySP();
                ExecutiveCompanyInfo exInfo = new ExecutiveCompanyInfo();
                AccountLedgerSP ledSP = new AccountLedgerSP();
                AccountLedgerInfo ledInfo = new AccountLedgerInfo();
                BrandSP brndSP = new BrandSP();
                BrandInfo brndInfo = new BrandInfo();
                ServiceProviderMasterSP spSP = new ServiceProviderMasterSP();
                ServiceProviderMasterInfo spInfo = new ServiceProviderMasterInfo();
                // These groups are enabled first; the cmbType_SelectedValueChanged call below
                // turns off the ones that do not apply to the stored type.
                cmbType.Enabled = true;
                gbxBrandOrSp.Enabled = true;
                gbxCustomer.Enabled = true;
                cntInfo = cntSP.ContactsView(strCId);
                prcInfo = prcSP.PricingLevelViewByContactId(strCId);
                tiInfo = tiSP.TinAndCstViewByContactId(strCId);
                exInfo = exSP.ExecutiveCompanyViewByContactId(strCId);
                ledInfo = ledSP.AccountLedgerView(strAId);

                //fill textbox
                txtName.Text = cntInfo.Name;
                txtAddress.Text = cntInfo.Address;
                txtCity.Text = cntInfo.City;
                txtState.Text = cntInfo.State;
                txtCountry.Text = cntInfo.Country;
                txtPhone.Text = cntInfo.Phone;
                txtMobile.Text = cntInfo.Mobile;
                txtFax.Text = cntInfo.Fax;
                txtEmailId.Text = cntInfo.EmailId;
                txtWebSite.Text = cntInfo.WebAddress;
                txtDescription.Text = cntInfo.Description;
                if (cntInfo.ActiveOrNot == true)
                {
                    cbxActive.Checked = true;
                }
                else
                {
                    cbxActive.Checked = false;
                }
                cmbType.Text = cntInfo.Type;
                object obj = new object();
                EventArgs evt = new EventArgs();
                // Called directly because setting Text to the type already shown raises no change
                // event. The groups must match the type before the pricing, TIN/CST and brand
                // values are filled in, and the stored pricing level below then replaces the
                // Wholesale default set for Customer.
                cmbType_SelectedValueChanged(obj, evt);
                //pricing level
                if (prcInfo.PricingLevels == "Wholesale")
                {
                    rbtnWholesaler.Checked = true;
                    rbtnRetailer.Checked = false;
                    rbtnConsumer.Checked = false;
                }
                else if (prcInfo.PricingLevels == "Retail")
                {
                    rbtnWholesaler.Checked = false;
                    rbtnRetailer.Checked = true;
                    rbtnConsumer.Checked = false;
                }
                else if (prcInfo.PricingLevels == "Consumer")
                {
                    rbtnWholesaler.Checked = false;
                    rbtnRetailer.Checked = false;
                    rbtnConsumer.Checked = true;
                }
                //tinandcst
                txtTinNo.Text = tiInfo.TinNo;
                txtCstNo.Text = tiInfo.CstNo;
                //accountledger
                txtOpeningBalance.Text = ledInfo.OpeningBalance.ToString();
                // cmbCrOrDr is a DropDownList, so setting Text selects the item with that text,
                // "Cr" or "Dr", as stored in the ledger.
                cmbCrOrDr.Text = ledInfo.CreditOrDebit;
                //exicutivecompany
                if (exInfo.BrandOrSp == "Brand")
                {
                    // Checking Brand raises rbtnBrand_CheckedChanged, which binds the brand list
                    // if Brand was not already checked. Setting Text then selects the item whose
                    // display text is the stored brand name.
                    brndInfo = brndSP.BrandView(exInfo.BrandOrSpId);
                    rbtnBrand.Checked = true;
                    rbtnSp.Checked = false;
                    lblBrandOrSp.Text = "Brand";
                    cmbBrandOrSp.Text = brndInfo.BrandName;
                }
                else if (exInfo.BrandOrSp == "SP")
                {
                    // Checking SP rebinds the shared list to service providers through
                    // rbtnSp_CheckedChanged, so the provider name looked up by id can be matched
                    // by Text.
                    spInfo = spSP.ServiceProviderMasterView(exInfo.BrandOrSpId);
                    rbtnBrand.Checked = false;
                    rbtnSp.Checked = true;
                    lblBrandOrSp.Text = "SP";
                    cmbBrandOrSp.Text = spInfo.ServiceProviderName;
                }
                txtName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion Functions

        #region Events

        /// <summary>
        /// Checking All raises rbtnAll_CheckedChanged, which fills the register, and
        /// FillGridRegister then runs again. Setting cmbType to index 0 (Customer) raises
        /// SelectedValueChanged, which enables the Customer groups before the defaults are applied.
        /// </summary>
        private void frmContacts_Load(object sender, EventArgs e)
        {
            try
            {
                rbtnAll.Checked = true;
                FillGridRegister();
                cmbCrOrDr.SelectedIndex = 0;
                cmbType.SelectedIndex = 0;
                cbxActive.Checked = true;
                rbtnWholesaler.Checked = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler whichever control has focus, and asks
        /// before closing, like the Close button.
        /// </summary>
        private void frmContacts_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (MessageBox.Show("Do you want to close ?", "Mobile Shop",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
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

        /// <summary>
        /// Fills the register only when All becomes checked; unchecking All, when another filter is
        /// picked, does nothing here.
        /// </summary>
        private void rbtnAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rbtnAll.Checked == true)
                {
                    FillGridRegister();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Clears the selection after every bind, so no row looks selected until the user clicks a
        /// row or presses a key on the grid.
        /// </summary>
        private void dgvRegister_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            ((DataGridView)sender).ClearSelection();
        }

        private void dgvRegister_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks carry RowIndex -1, so dgvRegister_CellClick's RowIndex check ignores
            // them and no contact is loaded.
            DataGridViewCellEventArgs E = new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex);
            dgvRegister_CellClick(sender, E);
        }

        #endregion Events
    }
}
