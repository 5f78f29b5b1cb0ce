/*
 * Shows a sales return report for a date range in a Windows Forms grid, filtered by party and then
 * by product. On load the two date pickers are limited to the financial year, the company header
 * labels are filled, the party combo is bound, and the grid is built. A change to the party, the
 * product or either date rebuilds the grid through FillGridHeader. FillGridHeader clears the grid
 * and writes a styled, frozen title row as row 0. It then picks one of four queries from the combo
 * texts and, when data comes back, adds a separator row and a bold total row. Choosing a specific
 * party also rebinds the product combo for that party.
 */
namespace RenriTec
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data;
    using System.Text.RegularExpressions;

    public class rptSalesReturn : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private GroupBox groupBox1;
        private Label label1;
        private PictureBox btnClear;
        private GroupBox groupBox2;
        private PictureBox pbxExport;
        private PictureBox btnClose;
        /// <summary>
        /// Column headers are hidden, so row 0 of this grid holds the title row that FillGridHeader
        /// writes as ordinary cell values; data rows start at index 1.
        /// </summary>
        private DataGridView dgvSalesRetunr;
        private ComboBox cmbProduct;
        private Label lblProduct;
        private Label label2;
        private ComboBox cmbparty;
        private DateTimePicker dtpTo;
        private DateTimePicker dtpFrom;
        private Label label7;
        private Label label5;
        /// <summary>
        /// Holds the entries Excel and Html; the Clear image resets its selection, and nothing else
        /// in this class reads the chosen entry.
        /// </summary>
        private ComboBox cmbExport;
        private Label label6;
        private Label lblAddress2;
        private Label lblAddress1;
        private Label label11;
        private Label lblPhone;
        private Label lblCompany;

        /// <summary>
        /// Disposes the designer component container only when disposing managed resources and the
        /// container exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events; the ValueChanged and SelectedIndexChanged
        /// handlers hooked up here all end in a grid rebuild.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(rptSalesReturn));
            DataGridViewCellStyle alternatingRowStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.lblAddress2 = new Label();
            this.lblAddress1 = new Label();
            this.label11 = new Label();
            this.lblPhone = new Label();
            this.lblCompany = new Label();
            this.label6 = new Label();
            this.dtpTo = new DateTimePicker();
            this.dtpFrom = new DateTimePicker();
            this.label7 = new Label();
            this.label5 = new Label();
            this.groupBox1 = new GroupBox();
            this.cmbProduct = new ComboBox();
            this.lblProduct = new Label();
            this.label2 = new Label();
            this.cmbparty = new ComboBox();
            this.label1 = new Label();
            this.btnClear = new PictureBox();
            this.groupBox2 = new GroupBox();
            this.cmbExport = new ComboBox();
            this.pbxExport = new PictureBox();
            this.btnClose = new PictureBox();
            this.dgvSalesRetunr = new DataGridView();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClear)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesRetunr)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.lblAddress2);
            this.panel1.Controls.Add(this.lblAddress1);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lblPhone);
            this.panel1.Controls.Add(this.lblCompany);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.dtpTo);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnClear);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.dgvSalesRetunr);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(10);
            this.panel1.Size = new Size(836, 560);
            this.panel1.TabIndex = 4;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AllowDrop = true;
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress2.Location = new Point(27, 82);
            this.lblAddress2.Margin = new Padding(3);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new Size(52, 13);
            this.lblAddress2.TabIndex = 203;
            this.lblAddress2.Text = "Address";
            // 
            // lblAddress1
            // 
            this.lblAddress1.AllowDrop = true;
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress1.Location = new Point(27, 63);
            this.lblAddress1.Margin = new Padding(3);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new Size(52, 13);
            this.lblAddress1.TabIndex = 204;
            this.lblAddress1.Text = "Address";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new Point(27, 103);
            this.label11.Margin = new Padding(3);
            this.label11.Name = "label11";
            this.label11.Size = new Size(51, 13);
            this.label11.TabIndex = 202;
            this.label11.Text = "Phone :";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblPhone.Location = new Point(85, 103);
            this.lblPhone.Margin = new Padding(3);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(43, 13);
            this.lblPhone.TabIndex = 201;
            this.lblPhone.Text = "Phone";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.BackColor = Color.Transparent;
            this.lblCompany.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCompany.ForeColor = Color.DarkOrange;
            this.lblCompany.Location = new Point(25, 30);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new Size(122, 29);
            this.lblCompany.TabIndex = 200;
            this.lblCompany.Text = "Company";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = Color.DarkOrange;
            this.label6.Location = new Point(501, 26);
            this.label6.Name = "label6";
            this.label6.Size = new Size(249, 29);
            this.label6.TabIndex = 149;
            this.label6.Text = "Sales Return Report";
            // 
            // dtpTo
            // 
            this.dtpTo.CalendarTitleBackColor = Color.FromArgb(57, 175, 255);
            this.dtpTo.CustomFormat = "dd-MMM-yyyy";
            this.dtpTo.DropDownAlign = LeftRightAlignment.Right;
            this.dtpTo.Format = DateTimePickerFormat.Custom;
            this.dtpTo.Location = new Point(233, 121);
            this.dtpTo.Margin = new Padding(5);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new Size(104, 20);
            this.dtpTo.TabIndex = 147;
            this.dtpTo.ValueChanged += new EventHandler(this.dtpTo_ValueChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.CalendarTitleBackColor = Color.FromArgb(57, 175, 255);
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.DropDownAlign = LeftRightAlignment.Right;
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new Point(64, 121);
            this.dtpFrom.Margin = new Padding(5);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(104, 20);
            this.dtpFrom.TabIndex = 148;
            this.dtpFrom.ValueChanged += new EventHandler(this.dtpFrom_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(200, 125);
            this.label7.Name = "label7";
            this.label7.Size = new Size(26, 13);
            this.label7.TabIndex = 145;
            this.label7.Text = "To :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(23, 125);
            this.label5.Name = "label5";
            this.label5.Size = new Size(36, 13);
            this.label5.TabIndex = 146;
            this.label5.Text = "From :";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbProduct);
            this.groupBox1.Controls.Add(this.lblProduct);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbparty);
            this.groupBox1.Location = new Point(13, 144);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(810, 48);
            this.groupBox1.TabIndex = 142;
            this.groupBox1.TabStop = false;
            // 
            // cmbProduct
            // 
            this.cmbProduct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbProduct.FormattingEnabled = true;
            this.cmbProduct.Location = new Point(295, 17);
            this.cmbProduct.Name = "cmbProduct";
            this.cmbProduct.Size = new Size(124, 21);
            this.cmbProduct.TabIndex = 142;
            this.cmbProduct.SelectedIndexChanged += new EventHandler(this.cmbProduct_SelectedIndexChanged);
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new Point(236, 21);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new Size(47, 13);
            this.lblProduct.TabIndex = 141;
            this.lblProduct.Text = "Product:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(14, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(34, 13);
            this.label2.TabIndex = 140;
            this.label2.Text = "Party:";
            // 
            // cmbparty
            // 
            this.cmbparty.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbparty.FormattingEnabled = true;
            this.cmbparty.Location = new Point(54, 16);
            this.cmbparty.Name = "cmbparty";
            this.cmbparty.Size = new Size(124, 21);
            this.cmbparty.TabIndex = 139;
            this.cmbparty.SelectedIndexChanged += new EventHandler(this.cmbparty_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = SystemColors.GradientActiveCaption;
            this.label1.Location = new Point(768, 119);
            this.label1.Name = "label1";
            this.label1.Size = new Size(46, 17);
            this.label1.TabIndex = 127;
            this.label1.Text = "Clear";
            // 
            // btnClear
            // 
            this.btnClear.Cursor = Cursors.Hand;
            this.btnClear.Image = ((Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.Location = new Point(754, 56);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(60, 60);
            this.btnClear.TabIndex = 126;
            this.btnClear.TabStop = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbExport);
            this.groupBox2.Controls.Add(this.pbxExport);
            this.groupBox2.Location = new Point(545, 64);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(201, 50);
            this.groupBox2.TabIndex = 137;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Export";
            // 
            // cmbExport
            // 
            this.cmbExport.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExport.FormattingEnabled = true;
            this.cmbExport.Items.AddRange(new object[] {
            "Excel",
            "Html"});
            this.cmbExport.Location = new Point(6, 19);
            this.cmbExport.Name = "cmbExport";
            this.cmbExport.Size = new Size(147, 21);
            this.cmbExport.TabIndex = 10;
            // 
            // pbxExport
            // 
            this.pbxExport.Cursor = Cursors.Hand;
            this.pbxExport.Image = ((Image)(resources.GetObject("pbxExport.Image")));
            this.pbxExport.Location = new Point(159, 14);
            this.pbxExport.Name = "pbxExport";
            this.pbxExport.Size = new Size(30, 30);
            this.pbxExport.TabIndex = 6;
            this.pbxExport.TabStop = false;
            this.pbxExport.Click += new EventHandler(this.pbxExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Cursor = Cursors.Hand;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.Location = new Point(813, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(20, 20);
            this.btnClose.TabIndex = 6;
            this.btnClose.TabStop = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // dgvSalesRetunr
            // 
            this.dgvSalesRetunr.AllowUserToAddRows = false;
            this.dgvSalesRetunr.AllowUserToDeleteRows = false;
            this.dgvSalesRetunr.AllowUserToResizeColumns = false;
            this.dgvSalesRetunr.AllowUserToResizeRows = false;
            alternatingRowStyle.SelectionBackColor = Color.DarkOrange;
            this.dgvSalesRetunr.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvSalesRetunr.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSalesRetunr.BackgroundColor = Color.White;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = Color.DarkOrange;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvSalesRetunr.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvSalesRetunr.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesRetunr.ColumnHeadersVisible = false;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = Color.DarkOrange;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dgvSalesRetunr.DefaultCellStyle = defaultCellStyle;
            this.dgvSalesRetunr.GridColor = Color.White;
            this.dgvSalesRetunr.Location = new Point(13, 198);
            this.dgvSalesRetunr.Name = "dgvSalesRetunr";
            this.dgvSalesRetunr.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = Color.DarkOrange;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgvSalesRetunr.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvSalesRetunr.RowHeadersVisible = false;
            this.dgvSalesRetunr.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSalesRetunr.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalesRetunr.Size = new Size(810, 353);
            this.dgvSalesRetunr.TabIndex = 0;
            this.dgvSalesRetunr.CellEnter += new DataGridViewCellEventHandler(this.dgvSalesRetunr_CellEnter);
            // 
            // rptSalesReturn
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DeepSkyBlue;
            this.ClientSize = new Size(842, 566);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Location = new Point(3, 3);
            this.Name = "rptSalesReturn";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Sales Return Report";
            this.KeyDown += new KeyEventHandler(this.rptSalesReturn_KeyDown);
            this.Load += new EventHandler(this.rptSalesReturn_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClear)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesRetunr)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Only builds the controls; no data is loaded until the Load event runs.
        /// </summary>
        public rptSalesReturn()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Fills the header from row 0 of the company table: column 1 is the name, column 2 the
        /// address, column 7 the phone. When the table has no rows, the labels keep their designer
        /// text.
        /// </summary>
        public void FillCompanyDetails()
        {
            CompanySP objSP = new CompanySP();
            DataTable dtbl = new DataTable();
            dtbl = objSP.CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                String Address = dtbl.Rows[0].ItemArray[2].ToString();
                // The address is split on CRLF, and only the first two pieces are used. For "12
                // Main St\r\nTown\r\nRegion", lblAddress1 gets "12 Main St", lblAddress2 gets
                // "Town", and "Region" is dropped.
                string[] words = Regex.Split(Address, "\r\n");
                string labelvalue = "";
                string labelvalue2 = "";
                int value = 0;
                // labelvalue takes items while it is still empty, and value lets only the next
                // item into labelvalue2. For "\r\nTown", the empty first piece leaves labelvalue
                // empty, so "Town" lands in lblAddress1 and lblAddress2 is empty.
                foreach (string item in words)
                {
                    if (labelvalue == "")
                    {
                        labelvalue += item;
                        value++;
                    }
                    else
                    {

                        if (value == 1)
                        {
                            labelvalue2 = item;
                            value++;
                        }
                    }

                }
                lblAddress1.Text = labelvalue;
                lblAddress2.Text = labelvalue2;
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();

            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Binds the customer list to the party combo. When at least one customer exists, an "All"
        /// row is inserted at index 0, with column 0 set to "All" and column 3 set to 0. With no
        /// customers there is no "All" row, the combo stays empty, and FillGridHeader finds no
        /// party text and queries nothing.
        /// </summary>
        public void FillPartyCombo()
        {
            ContactsSP objContactSP = new ContactsSP();
            DataTable dt = new DataTable();
            dt = objContactSP.ContactsByCustomer();
            if (dt.Rows.Count > 0)
            {
                DataRow dr = null;
                dr = dt.NewRow();
                dr[3] = 0;
                dr[0] = "All";
                dt.Rows.InsertAt(dr, 0);
            }
            cmbparty.DataSource = dt;
            cmbparty.ValueMember = "Ledger Id";
            cmbparty.DisplayMember = "Name";

        }
        /// <summary>
        /// Rebinds the product combo with the products returned for the selected party's value. It
        /// does this only when a party is selected and its text is not empty; otherwise the product
        /// combo keeps its previous contents. A non-empty result gets an "All" row at index 0, with
        /// column 0 set to "All" and column 1 set to 0.
        /// </summary>
        public void FillProductCombo()
        {
            try
            {
                SalesReturnMasterSP objReturn = new SalesReturnMasterSP();
                DataTable dtbl = new DataTable();
                if (cmbparty.SelectedIndex > -1)
                {
                    if (cmbparty.Text != "")
                    {
                        dtbl = objReturn.SalesReturnViewAllProductsByparty(cmbparty.SelectedValue.ToString());
                        if (dtbl.Rows.Count > 0)
                        {
                            DataRow Dr = null;
                            Dr = dtbl.NewRow();
                            Dr[1] = 0;
                            Dr[0] = "All";
                            dtbl.Rows.InsertAt(Dr, 0);
                        }
                        cmbProduct.DataSource = dtbl;
                        cmbProduct.ValueMember = "ProductId";
                        cmbProduct.DisplayMember = "ProductName";
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// The date limits are set before anything else. FillPartyCombo runs before FillGridHeader
        /// because the grid queries read the party combo.
        /// </summary>
        private void rptSalesReturn_Load(object sender, EventArgs e)
        {
            try
            {
                // If today's date lies outside the financial year, setting these limits moves the
                // picker's Value, which raises ValueChanged and rebuilds the grid before the
                // combos are filled.
                dtpFrom.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpFrom.MaxDate = FinancialYearInfo._financialYearEndingDate;

                dtpTo.MinDate = FinancialYearInfo._financialYearStartingDate;
                dtpTo.MaxDate = FinancialYearInfo._financialYearEndingDate;
                FillCompanyDetails();
                FillPartyCombo();
                FillGridHeader();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// Rebuilds the whole grid on each call. k is the index of the last row written, and
        /// Columns.Clear also brings back every column that an earlier call had hidden.
        /// </summary>
        public void FillGridHeader()
        {
            decimal total = 0.00m;
            bool ImPorPaid = false;
            int k = 0;
            Font boldFont = new Font(dgvSalesRetunr.Font, FontStyle.Bold);
            DataTable dtbl = new DataTable();
            dgvSalesRetunr.Columns.Clear();
            dgvSalesRetunr.Columns.Add("0", "Customer");
            dgvSalesRetunr.Columns.Add("1", "IMEI");
            dgvSalesRetunr.Columns.Add("2", "Product");
            dgvSalesRetunr.Columns.Add("3", "Quantity");
            dgvSalesRetunr.Columns.Add("4", "Total");
            // Row 0 is written as data and given white bold text on DeepSkyBlue. It is then frozen
            // so it stays in view while the data rows scroll.
            dgvSalesRetunr.Rows.Add();
            dgvSalesRetunr[0, k].Value = "Customer";
            dgvSalesRetunr[1, k].Value = "IMEI";
            dgvSalesRetunr[2, k].Value = "Product";
            dgvSalesRetunr[3, k].Value = "Quantity";
            dgvSalesRetunr[4, k].Value = "Total";
            dgvSalesRetunr.Rows[k].DefaultCellStyle.ForeColor = Color.White;

            dgvSalesRetunr.Rows[k].DefaultCellStyle.BackColor = Color.DeepSkyBlue;

            dgvSalesRetunr.Rows[k].DefaultCellStyle.Font = boldFont;
            dgvSalesRetunr.Rows[k].Frozen = true;

            // The picker text uses the dd-MMM-yyyy format and is parsed with the current culture.
            // The parsed dates therefore carry no time of day.
            DateTime dtpfromdate = DateTime.Parse(dtpFrom.Text);
            DateTime dtptodate = DateTime.Parse(dtpTo.Text);
            SalesReturnMasterSP objreturn = new SalesReturnMasterSP();
            DataTable dt = new DataTable();
            ProductCreationInfo objPInfo = new ProductCreationInfo();
            ProductCreationSP objPSp = new ProductCreationSP();
            // An empty party text, or an empty product text for a specific party, leaves dt as an
            // empty table, so only the title row is shown.
            if (cmbparty.Text != "")
            {
                if (cmbparty.Text == "All")
                {
                    dgvSalesRetunr.Columns[1].Visible = false;
                    dt = objreturn.SalesReturnViewAllBetweenDates(dtpfromdate, dtptodate);
                }
                else
                {
                    if (cmbProduct.Text != "")
                    {
                        if (cmbProduct.Text == "All")
                        {

                            dgvSalesRetunr.Columns[0].Visible = false;
                            dgvSalesRetunr.Columns[1].Visible = false;
                            dt = objreturn.SalesReturnViewAllBetweenDatesAndParty(dtpfromdate, dtptodate, cmbparty.SelectedValue.ToString());
                        }
                        else
                        {
                            objPInfo = objPSp.ProductCreationView(cmbProduct.SelectedValue.ToString());
                            // Products whose group id is "1" use a separate query with a different
                            // column layout. ImPorPaid records this choice for the row mapping
                            // below.
                            if (objPInfo.ProductGroupId == "1")
                            {
                                ImPorPaid = true;
                                dgvSalesRetunr.Columns[0].Visible = false;
                                dgvSalesRetunr.Columns[2].Visible = false;
                                dt = objreturn.SalesReturnVIewBetweenDatesByPartyAndProductMobile(dtpfromdate, dtptodate, cmbparty.SelectedValue.ToString(), cmbProduct.SelectedValue.ToString());
                            }
                            else
                            {
                                ImPorPaid = false;
                                dgvSalesRetunr.Columns[2].Visible = false;
                                dgvSalesRetunr.Columns[0].Visible = false;
                                dgvSalesRetunr.Columns[1].Visible = false;
                                dt = objreturn.SalesReturnViewAllBetweenDatesAndPartyProduct(dtpfromdate, dtptodate, cmbparty.SelectedValue.ToString(), cmbProduct.SelectedValue.ToString());

                            }
                        }
                    }
                }
            }
            if (dt.Rows.Count > 0)
            {
                // Each Rows.Add is followed by k + 1, so k matches the new row's index, one past
                // the title row. With three result rows, k runs 1, 2, 3.
                foreach (DataRow drow in dt.Rows)
                {
                    dgvSalesRetunr.Rows.Add();
                    k = k + 1;

                    // The mapping follows the same branch as the query: result columns 0 to 3 go
                    // to customer, product, quantity and total. The product-"All" case in the
                    // final else does the same, except that the customer column is hidden. A total
                    // value that decimal.Parse cannot read throws, and the calling handler reports
                    // it in a message box.
                    if (cmbparty.Text == "All")
                    {
                        dgvSalesRetunr.Rows[k].Cells[0].Value = drow.ItemArray[0].ToString();
                        dgvSalesRetunr.Rows[k].Cells[2].Value = drow.ItemArray[1].ToString();
                        dgvSalesRetunr.Rows[k].Cells[3].Value = drow.ItemArray[2].ToString();
                        dgvSalesRetunr.Rows[k].Cells[4].Value = drow.ItemArray[3].ToString();
                        total += decimal.Parse(drow.ItemArray[3].ToString());

                    }
                    else if (cmbProduct.Text != "All")
                    {
                        // In the group-"1" layout, result column 2 is the IMEI, column 0 the
                        // quantity and column 1 the total. In the other single-product layout,
                        // column 2 is the quantity and column 3 the total.
                        if (ImPorPaid)
                        {
                            dgvSalesRetunr.Rows[k].Cells[1].Value = drow.ItemArray[2].ToString();
                            dgvSalesRetunr.Rows[k].Cells[3].Value = drow.ItemArray[0].ToString();
                            dgvSalesRetunr.Rows[k].Cells[4].Value = drow.ItemArray[1].ToString();
                            total += decimal.Parse(drow.ItemArray[1].ToString());
                        }
                        else
                        {

                            dgvSalesRetunr.Rows[k].Cells[3].Value = drow.ItemArray[2].ToString();
                            dgvSalesRetunr.Rows[k].Cells[4].Value = drow.ItemArray[3].ToString();
                            total += decimal.Parse(drow.ItemArray[3].ToString());
                        }


                    }
                    else
                    {
                        dgvSalesRetunr.Rows[k].Cells[2].Value = drow.ItemArray[1].ToString();
                        dgvSalesRetunr.Rows[k].Cells[3].Value = drow.ItemArray[2].ToString();
                        dgvSalesRetunr.Rows[k].Cells[4].Value = drow.ItemArray[3].ToString();
                        total += decimal.Parse(drow.ItemArray[3].ToString());
                    }

                }
                // A separator row and a bold total row follow the data only when rows exist. For
                // totals 150.50 and 49.50, rows 1 and 2 hold the data, row 3 holds the underline
                // and row 4 shows 200.00.
                k = k + 1;
                dgvSalesRetunr.Rows.Add();
                dgvSalesRetunr[4, k].Value = "______________________";

                dgvSalesRetunr.Rows.Add();
                k = k + 1;
                dgvSalesRetunr[4, k].Value = total;
                dgvSalesRetunr.Rows[k].DefaultCellStyle.Font = boldFont;

            }

        }
        /// <summary>
        /// Acts only on a real, non-empty selection. "All" hides the product combo and label,
        /// because that branch of FillGridHeader ignores the product. Any other party shows them
        /// and rebinds the products first, so the grid reads the new product list; the rebinding
        /// can itself fire the product handler and rebuild the grid an extra time.
        /// </summary>
        private void cmbparty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbparty.SelectedIndex > -1)
                {
                    if (cmbparty.Text != "")
                    {
                        if (cmbparty.Text == "All")
                        {
                            cmbProduct.Visible = false;
                            lblProduct.Visible = false;
                            
                        }
                        else
                        {
                            cmbProduct.Visible = true;
                            lblProduct.Visible = true;
                            FillProductCombo();
                        }
                        FillGridHeader();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Any product change rebuilds the grid; errors from the queries or from parsing are shown
        /// in a message box.
        /// </summary>
        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillGridHeader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Changing the start date rebuilds the grid with the new range.
        /// </summary>
        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                FillGridHeader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Changing the end date rebuilds the grid with the new range.
        /// </summary>
        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                FillGridHeader();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

            }
        }

        /// <summary>
        /// Shows an information message only; neither the grid nor cmbExport is read here.
        /// </summary>
        private void pbxExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo." + "\n" + " To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Clears the picker text and the export selection, then rebinds the party combo. Any
        /// rebuild of the grid follows from the party handler if the rebinding changes the
        /// selection.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                dtpFrom.Text = "";
                dtpTo.Text = "";
                cmbExport.SelectedIndex = -1;
                FillPartyCombo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes the form even when a child control has
        /// focus.
        /// </summary>
        private void rptSalesReturn_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the current row's own back colour into its selection colour. The title row
        /// therefore keeps its DeepSkyBlue when it is selected.
        /// </summary>
        private void dgvSalesRetunr_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvSalesRetunr.Rows.Count > 0)
                {
                    dgvSalesRetunr.CurrentRow.DefaultCellStyle.SelectionBackColor = dgvSalesRetunr.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
