/*
 * Shows a report form that lists products with their purchase, wholesale, retail, consumer, MRP
 * and tax values in a grid, filtered by product group, optionally by brand or service provider, by
 * an active flag and by a date. On load the form fills the company header and the group combo,
 * then checks the active box, which raises its event and loads the grid. Every filter change goes
 * to CheckGroupAll when the group is "All", or to CheckBrandOrSp otherwise. Both query the data
 * classes and pass the resulting DataTable to ReportByBrandOrSp, which rebuilds the grid. The
 * isCombo flag is shared by the fill methods and the combo handlers, so rebinding a combo does not
 * start a reload partway through.
 */
namespace RenriTec
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class frmProductReport : Form
    {
        private Panel panel1;
        private DataGridView dgvProductRpt;
        private Label lblCompany;
        private Label lblAddress1;
        private Label lblPhone;
        private GroupBox groupBox1;
        private ComboBox cmbbrandSp;
        private Label lblSearch;
        private Label label2;
        private Label lblClr;
        private GroupBox groupBox2;
        private ComboBox cmbGroup;
        private Label label3;
        private Label label4;
        private CheckBox cbxStatus;
        private DateTimePicker dtpFrom;
        private Label label5;
        private PictureBox pbxClr;
        private PictureBox pbxExport;
        private PictureBox pictureBox3;
        private Label label6;
        private ComboBox cmbExport;
        private Label lblAddress2;
        private IContainer components = null;
        /// <summary>
        /// The combo SelectedIndexChanged handlers act only while this is true. The fill methods
        /// clear it while assigning DataSource and ValueMember, so events raised by rebinding do
        /// not query with a half-bound combo.
        /// </summary>
        private bool isCombo = true;

        public frmProductReport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs the same routing as dtpFrom_ValueChanged. On load, setting Checked to true changes
        /// it from its default of unchecked, so this handler produces the first grid load.
        /// </summary>
        private void cbxStatus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbGroup.Text == "All")
                {
                    this.CheckGroupAll();
                }
                else
                {
                    this.CheckBrandOrSp();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void cmbbrandSp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.isCombo)
                {
                    this.CheckBrandOrSp();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void cmbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips events raised while FillProductGroupCombo is still binding the list.
                if (!this.isCombo)
                {
                    return;
                }
                if (this.cmbGroup.Text == "All")
                {
                    this.CheckGroupAll();
                }
                else if (this.cmbGroup.Text != "")
                {
                    // The selected group's BrandOrSp value chooses the second filter: "Sp" lists
                    // service providers, "Brand" lists brands, and any other value hides the
                    // second combo. The rebound second combo normally selects its first row, the
                    // inserted "All", so CheckBrandOrSp then runs a group-only query.
                    ProductGroupSP psp = new ProductGroupSP();
                    ProductGroupInfo pi = new ProductGroupInfo();
                    pi = psp.ProductGroupView(this.cmbGroup.SelectedValue.ToString());
                    string strBrandSp = pi.BrandOrSp;
                    this.FillBrandOrSp(strBrandSp);
                    this.CheckBrandOrSp();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Reloads the grid for the selected group. If the second combo shows "All" or is hidden
        /// (a group that is neither "Brand" nor "Sp"), only the group filter is used; otherwise
        /// both ids are passed. Nothing is shown if either combo has no text or value.
        /// </summary>
        public void CheckBrandOrSp()
        {
            DataTable dtblRpt = new DataTable();
            ProductCreationSP sp = new ProductCreationSP();
            if ((this.cmbGroup.Text != "") && (this.cmbbrandSp.Text == "All" || !this.cmbbrandSp.Visible))
            {
                // The inserted "All" rows carry id 0, whose text is "0" and not empty, so
                // selecting "All" still passes this check.
                if ((this.cmbGroup.SelectedValue.ToString() != "") && (!this.cmbbrandSp.Visible || this.cmbbrandSp.SelectedValue.ToString() != ""))
                {
                    // The date is taken by parsing the picker's text, shown as dd-MMM-yyyy. This
                    // relies on DateTime.Parse accepting that form under the current culture; if
                    // it does not, the exception reaches the calling handler's message box.
                    dtblRpt = sp.ProductCreationViewByGroupID_Rpt(this.cmbGroup.SelectedValue.ToString(), this.cbxStatus.Checked, DateTime.Parse(this.dtpFrom.Text));
                    this.ReportByBrandOrSp(dtblRpt);
                }
            }
            else if ((this.cmbGroup.Text != "") && (this.cmbbrandSp.Text != ""))
            {
                if ((this.cmbGroup.SelectedValue.ToString() != "") && (this.cmbbrandSp.SelectedValue.ToString() != ""))
                {
                    dtblRpt = sp.ProductCreationViewByGroupIDAndSpOrBrandID_Rpt(this.cmbbrandSp.SelectedValue.ToString(), this.cmbGroup.SelectedValue.ToString(), this.cbxStatus.Checked, DateTime.Parse(this.dtpFrom.Text));
                    this.ReportByBrandOrSp(dtblRpt);
                }
            }
        }

        public void CheckGroupAll()
        {
            // This guard repeats the callers' check, so the method does nothing when called for a
            // specific group.
            if (this.cmbGroup.Text == "All")
            {
                // Hides the brand or provider filter, because the all-products query does not take
                // one.
                this.lblSearch.Visible = false;
                this.cmbbrandSp.Visible = false;
                DataTable dtblRpt = new DataTable();
                ProductCreationSP sp = new ProductCreationSP();
                // The "All" row's value is 0, giving "0", so this check passes whenever the list
                // has been bound.
                if (this.cmbGroup.SelectedValue.ToString() != "")
                {
                    dtblRpt = sp.ProductCreationViewAll_Rpt(this.cbxStatus.Checked, DateTime.Parse(this.dtpFrom.Text));
                    this.ReportByBrandOrSp(dtblRpt);
                }
            }
        }

        private void dgvProductRpt_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvProductRpt.Rows.Count > 0)
                {
                    // Of the rows built by ReportByBrandOrSp, only the header row sets an explicit
                    // BackColor. Selecting it therefore keeps its blue background. Other rows have
                    // an empty BackColor, so they fall back to the grid's orange selection style.
                    this.dgvProductRpt.CurrentRow.DefaultCellStyle.SelectionBackColor = this.dgvProductRpt.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void dgvProductRpt_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (this.dgvProductRpt.Rows.Count > 0)
                {
                    this.dgvProductRpt.CurrentRow.DefaultCellStyle.SelectionBackColor = this.dgvProductRpt.CurrentRow.DefaultCellStyle.BackColor;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.cmbGroup.Text == "All")
                {
                    this.CheckGroupAll();
                }
                else
                {
                    this.CheckBrandOrSp();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        public void FillBrandOnly()
        {
            try
            {
                BrandSP bsp = new BrandSP();
                DataTable dtblBrand = new DataTable();
                dtblBrand = bsp.BrandViewAll();
                if (dtblBrand.Rows.Count > 0)
                {
                    // The inner count check repeats the outer one. The "All" row is added only
                    // when the query returned rows, with column 0 as the id and column 1 as the
                    // name.
                    DataRow dr = null;
                    if (dtblBrand.Rows.Count > 0)
                    {
                        dr = dtblBrand.NewRow();
                        dr[0] = 0;
                        dr[1] = "All";
                        dtblBrand.Rows.InsertAt(dr, 0);
                    }
                }
                this.isCombo = false;
                // Brand columns are bound by position: column 0 is the value and column 1 is the
                // display text. If the brand table is empty, the combo ends up with no text, and
                // CheckBrandOrSp then shows nothing.
                this.cmbbrandSp.DataSource = dtblBrand;
                this.cmbbrandSp.ValueMember = dtblBrand.Columns[0].ToString();
                this.isCombo = true;
                this.cmbbrandSp.DisplayMember = dtblBrand.Columns[1].ToString();
                this.lblSearch.Text = "Brand :";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        public void FillBrandOrSp(string strGroup)
        {
            try
            {
                // Shows the second filter first. The final branch hides it again for groups that
                // are neither "Sp" nor "Brand".
                this.lblSearch.Visible = true;
                this.cmbbrandSp.Visible = true;
                ServiceProviderMasterSP sp = new ServiceProviderMasterSP();
                if (strGroup == "Sp")
                {
                    DataTable dtblSp = new DataTable();
                    dtblSp = sp.ServiceProviderMasterViewAll();
                    // With no providers, the combo keeps its previous data source and label, so it
                    // may still list items from an earlier group.
                    if (dtblSp.Rows.Count > 0)
                    {
                        DataRow dr = null;
                        if (dtblSp.Rows.Count > 0)
                        {
                            dr = dtblSp.NewRow();
                            dr[0] = 0;
                            dr[1] = "All";
                            dtblSp.Rows.InsertAt(dr, 0);
                        }
                        this.isCombo = false;
                        this.cmbbrandSp.DataSource = dtblSp;
                        // These column names must match the columns returned by
                        // ServiceProviderMasterViewAll.
                        this.cmbbrandSp.ValueMember = "Service Provider Master Id";
                        this.isCombo = true;
                        this.cmbbrandSp.DisplayMember = "Service Provider Name";
                        this.lblSearch.Text = "Sp :";
                    }
                }
                else if (strGroup == "Brand")
                {
                    this.FillBrandOnly();
                }
                else
                {
                    this.lblSearch.Visible = false;
                    this.cmbbrandSp.Visible = false;
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        public void FillCompanyDetails()
        {
            CompanySP sp = new CompanySP();
            DataTable dtblCompany = new DataTable();
            dtblCompany = sp.CompanyViewAll();
            if (dtblCompany.Rows.Count > 0)
            {
                // Only the first company row is used. Column 2 holds the address, column 1 the
                // name and column 7 the phone.
                string strAddress = dtblCompany.Rows[0].ItemArray[2].ToString();
                // The address is split on CRLF. The first line goes to lblAddress1, the second to
                // lblAddress2, and any later lines are dropped. For "L1\r\nL2\r\nL3" the labels
                // get "L1" and "L2". If the text starts with an empty line, as in "\r\nL1\r\nL2",
                // that empty line moves the counter to 1 and "L1" becomes line one, which moves
                // the counter to 2. "L2" is then skipped, so lblAddress2 stays empty.
                string[] strArr = Regex.Split(strAddress, "\r\n");
                string strAdd1 = "";
                string strAdd2 = "";
                int address = 0;
                foreach (string str in strArr)
                {
                    if (strAdd1 == "")
                    {
                        strAdd1 = strAdd1 + str;
                        address++;
                    }
                    else if (address == 1)
                    {
                        strAdd2 = str;
                        address++;
                    }
                }
                this.lblAddress1.Text = strAdd1;
                this.lblAddress2.Text = strAdd2;
                this.lblCompany.Text = dtblCompany.Rows[0].ItemArray[1].ToString();
                this.lblPhone.Text = dtblCompany.Rows[0].ItemArray[7].ToString();
            }
        }

        public void FillProductGroupCombo()
        {
            try
            {
                ProductGroupSP psp = new ProductGroupSP();
                DataTable dtblProduct = new DataTable();
                dtblProduct = psp.ProductGroupViewAll();
                if (dtblProduct.Rows.Count > 0)
                {
                    DataRow dr = null;
                    if (dtblProduct.Rows.Count > 0)
                    {
                        dr = dtblProduct.NewRow();
                        // Inserts the "All" row at index 0 so that it is listed first and selected
                        // when the list is bound.
                        dr[0] = 0;
                        dr[1] = "All";
                        dtblProduct.Rows.InsertAt(dr, 0);
                    }
                }
                this.isCombo = false;
                this.cmbGroup.DataSource = dtblProduct;
                // These names must match the columns returned by ProductGroupViewAll. Binding
                // raises cmbGroup_SelectedIndexChanged for the first row, which the handler skips
                // until ValueMember is set.
                this.cmbGroup.ValueMember = "Product Group Id";
                this.isCombo = true;
                this.cmbGroup.DisplayMember = "Product Group Name";
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }

        private void frmProductReport_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is set on the form, so Escape closes it even while a child control
                // has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    base.Close();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
        }

        private void frmProductReport_Load(object sender, EventArgs e)
        {
            // Order matters here: the group combo must be bound before the active box is checked,
            // because that check triggers the first query.
            this.FillCompanyDetails();
            this.FillProductGroupCombo();
            this.cbxStatus.Checked = true;
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmProductReport));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.lblAddress2 = new Label();
            this.lblAddress1 = new Label();
            this.label3 = new Label();
            this.lblPhone = new Label();
            this.groupBox1 = new GroupBox();
            this.label4 = new Label();
            this.cbxStatus = new CheckBox();
            this.cmbbrandSp = new ComboBox();
            this.lblSearch = new Label();
            this.label2 = new Label();
            this.cmbGroup = new ComboBox();
            this.lblClr = new Label();
            this.dtpFrom = new DateTimePicker();
            this.pbxClr = new PictureBox();
            this.label5 = new Label();
            this.groupBox2 = new GroupBox();
            this.cmbExport = new ComboBox();
            this.pbxExport = new PictureBox();
            this.pictureBox3 = new PictureBox();
            this.dgvProductRpt = new DataGridView();
            this.label6 = new Label();
            this.lblCompany = new Label();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize) this.pbxClr).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize) this.pbxExport).BeginInit();
            ((ISupportInitialize) this.pictureBox3).BeginInit();
            ((ISupportInitialize) this.dgvProductRpt).BeginInit();
            base.SuspendLayout();
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add(this.lblAddress2);
            this.panel1.Controls.Add(this.lblAddress1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblPhone);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.lblClr);
            this.panel1.Controls.Add(this.dtpFrom);
            this.panel1.Controls.Add(this.pbxClr);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.dgvProductRpt);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblCompany);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(10);
            this.panel1.Size = new Size(0x344, 560);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new PaintEventHandler(this.panel1_Paint);
            this.lblAddress2.AllowDrop = true;
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAddress2.Location = new Point(0x1c, 70);
            this.lblAddress2.Margin = new Padding(3);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new Size(0x34, 13);
            this.lblAddress2.TabIndex = 0x90;
            this.lblAddress2.Text = "Address";
            this.lblAddress1.AllowDrop = true;
            this.lblAddress1.AutoSize = true;
            this.lblAddress1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblAddress1.Location = new Point(0x1c, 0x33);
            this.lblAddress1.Margin = new Padding(3);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new Size(0x34, 13);
            this.lblAddress1.TabIndex = 0x90;
            this.lblAddress1.Text = "Address";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x1c, 0x5b);
            this.label3.Margin = new Padding(3);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x33, 13);
            this.label3.TabIndex = 0x8f;
            this.label3.Text = "Phone :";
            this.lblPhone.AutoSize = true;
            this.lblPhone.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPhone.Location = new Point(0x55, 0x5b);
            this.lblPhone.Margin = new Padding(3);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new Size(0x2b, 13);
            this.lblPhone.TabIndex = 0x8f;
            this.lblPhone.Text = "Phone";
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbxStatus);
            this.groupBox1.Controls.Add(this.cmbbrandSp);
            this.groupBox1.Controls.Add(this.lblSearch);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbGroup);
            this.groupBox1.Location = new Point(15, 0x84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(810, 60);
            this.groupBox1.TabIndex = 0x8e;
            this.groupBox1.TabStop = false;
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x2d2, 0x16);
            this.label4.Margin = new Padding(15, 0, 3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(40, 13);
            this.label4.TabIndex = 140;
            this.label4.Text = "Active:";
            this.cbxStatus.AutoSize = true;
            this.cbxStatus.Location = new Point(0x304, 0x16);
            this.cbxStatus.Name = "cbxStatus";
            this.cbxStatus.Size = new Size(15, 14);
            this.cbxStatus.TabIndex = 0x8b;
            this.cbxStatus.UseVisualStyleBackColor = true;
            this.cbxStatus.CheckedChanged += new EventHandler(this.cbxStatus_CheckedChanged);
            this.cmbbrandSp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbbrandSp.FormattingEnabled = true;
            this.cmbbrandSp.Location = new Point(0xf7, 0x13);
            this.cmbbrandSp.Name = "cmbbrandSp";
            this.cmbbrandSp.Size = new Size(0x7c, 0x15);
            this.cmbbrandSp.TabIndex = 0x8a;
            this.cmbbrandSp.SelectedIndexChanged += new EventHandler(this.cmbbrandSp_SelectedIndexChanged);
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new Point(0xc2, 0x16);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(0x2f, 13);
            this.lblSearch.TabIndex = 0x89;
            this.lblSearch.Text = "Product:";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(9, 0x16);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x27, 13);
            this.label2.TabIndex = 0x88;
            this.label2.Text = "Group:";
            this.cmbGroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new Point(0x36, 0x13);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new Size(0x7c, 0x15);
            this.cmbGroup.TabIndex = 0x86;
            this.cmbGroup.SelectedIndexChanged += new EventHandler(this.cmbGroup_SelectedIndexChanged);
            this.lblClr.AutoSize = true;
            this.lblClr.BackColor = Color.Transparent;
            this.lblClr.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblClr.ForeColor = SystemColors.GradientActiveCaption;
            this.lblClr.Location = new Point(0x300, 0x6a);
            this.lblClr.Name = "lblClr";
            this.lblClr.Size = new Size(0x2e, 0x11);
            this.lblClr.TabIndex = 0x7f;
            this.lblClr.Text = "Clear";
            this.dtpFrom.CalendarTitleBackColor = Color.FromArgb(0x39, 0xaf, 0xff);
            this.dtpFrom.CustomFormat = "dd-MMM-yyyy";
            this.dtpFrom.DropDownAlign = LeftRightAlignment.Right;
            this.dtpFrom.Format = DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new Point(0x41, 0x70);
            this.dtpFrom.Margin = new Padding(5);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new Size(0x68, 20);
            this.dtpFrom.TabIndex = 140;
            this.dtpFrom.ValueChanged += new EventHandler(this.dtpFrom_ValueChanged);
            this.pbxClr.Cursor = Cursors.Hand;
            this.pbxClr.Image = (Image) manager.GetObject("pbxClr.Image");
            this.pbxClr.Location = new Point(0x2f2, 0x2c);
            this.pbxClr.Name = "pbxClr";
            this.pbxClr.Size = new Size(60, 60);
            this.pbxClr.TabIndex = 0x7e;
            this.pbxClr.TabStop = false;
            this.pbxClr.Click += new EventHandler(this.pbxClr_Click);
            this.label5.AutoSize = true;
            this.label5.Location = new Point(0x18, 0x74);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x24, 13);
            this.label5.TabIndex = 0x8a;
            this.label5.Text = "Date :";
            this.groupBox2.Controls.Add(this.cmbExport);
            this.groupBox2.Controls.Add(this.pbxExport);
            this.groupBox2.Location = new Point(0x221, 0x2f);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(0xc9, 50);
            this.groupBox2.TabIndex = 0x89;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Export";
            this.cmbExport.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbExport.FormattingEnabled = true;
            this.cmbExport.Items.AddRange(new object[] { "Excel", "Html" });
            this.cmbExport.Location = new Point(6, 0x13);
            this.cmbExport.Name = "cmbExport";
            this.cmbExport.Size = new Size(0x93, 0x15);
            this.cmbExport.TabIndex = 9;
            this.pbxExport.Cursor = Cursors.Hand;
            this.pbxExport.Image = (Image) manager.GetObject("pbxExport.Image");
            this.pbxExport.Location = new Point(0x9f, 14);
            this.pbxExport.Name = "pbxExport";
            this.pbxExport.Size = new Size(30, 30);
            this.pbxExport.TabIndex = 6;
            this.pbxExport.TabStop = false;
            this.pbxExport.Click += new EventHandler(this.pbxExport_Click);
            this.pictureBox3.Cursor = Cursors.Hand;
            this.pictureBox3.Image = (Image) manager.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(0x32d, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(20, 20);
            this.pictureBox3.TabIndex = 6;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new EventHandler(this.pictureBox3_Click);
            this.dgvProductRpt.AllowUserToAddRows = false;
            this.dgvProductRpt.AllowUserToDeleteRows = false;
            this.dgvProductRpt.AllowUserToResizeColumns = false;
            this.dgvProductRpt.AllowUserToResizeRows = false;
            style.SelectionBackColor = Color.DarkOrange;
            this.dgvProductRpt.AlternatingRowsDefaultCellStyle = style;
            this.dgvProductRpt.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvProductRpt.BackgroundColor = Color.White;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = Color.DarkOrange;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.True;
            this.dgvProductRpt.ColumnHeadersDefaultCellStyle = style2;
            this.dgvProductRpt.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductRpt.ColumnHeadersVisible = false;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = Color.DarkOrange;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.False;
            this.dgvProductRpt.DefaultCellStyle = style3;
            this.dgvProductRpt.GridColor = Color.White;
            this.dgvProductRpt.Location = new Point(13, 0xc6);
            this.dgvProductRpt.Name = "dgvProductRpt";
            this.dgvProductRpt.ReadOnly = true;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Control;
            style4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = Color.DarkOrange;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.dgvProductRpt.RowHeadersDefaultCellStyle = style4;
            this.dgvProductRpt.RowHeadersVisible = false;
            this.dgvProductRpt.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvProductRpt.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductRpt.Size = new Size(810, 0x161);
            this.dgvProductRpt.TabIndex = 0;
            this.dgvProductRpt.MouseClick += new MouseEventHandler(this.dgvProductRpt_MouseClick);
            this.dgvProductRpt.CellEnter += new DataGridViewCellEventHandler(this.dgvProductRpt_CellEnter);
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.Transparent;
            this.label6.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label6.ForeColor = Color.DarkOrange;
            this.label6.Location = new Point(0x21e, 15);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0xd0, 0x1d);
            this.label6.TabIndex = 0x85;
            this.label6.Text = "Price List Report";
            this.lblCompany.AutoSize = true;
            this.lblCompany.BackColor = Color.Transparent;
            this.lblCompany.Font = new Font("Microsoft Sans Serif", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblCompany.ForeColor = Color.DarkOrange;
            this.lblCompany.Location = new Point(0x1a, 0x13);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new Size(0x7a, 0x1d);
            this.lblCompany.TabIndex = 0x85;
            this.lblCompany.Text = "Company";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.DeepSkyBlue;
            base.ClientSize = new Size(0x34a, 0x236);
            base.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.KeyPreview = true;
            base.Name = "frmProductReport";
            this.Padding = new Padding(3);
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Price List Report";
            base.KeyDown += new KeyEventHandler(this.frmProductReport_KeyDown);
            base.Load += new EventHandler(this.frmProductReport_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize) this.pbxClr).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize) this.pbxExport).EndInit();
            ((ISupportInitialize) this.pictureBox3).EndInit();
            ((ISupportInitialize) this.dgvProductRpt).EndInit();
            base.ResumeLayout(false);
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pbxClr_Click(object sender, EventArgs e)
        {
            // Rebinding the group combo runs with isCombo off, so it does not reload the grid by
            // itself. Setting Checked to true raises a reload only if the box was unchecked at the
            // time.
            this.dtpFrom.Text = "";
            this.FillProductGroupCombo();
            this.cbxStatus.Checked = true;
            this.cmbExport.SelectedIndex = -1;
        }

        private void pbxExport_Click(object sender, EventArgs e)
        {
            MessageBox.Show(" Thank you for using Mobile Shop demo.\n To gain access please buy full version.", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Builds the grid by hand instead of binding it. Column headers are hidden, so row 0
        /// serves as the header: bold white text on blue, frozen so it stays in view while
        /// scrolling.
        /// </summary>
        public void ReportByBrandOrSp(DataTable dtblRpt)
        {
            int rowIndex = 0;
            Font boldFont = new Font(this.dgvProductRpt.Font, FontStyle.Bold);
            // Removing every column also clears the existing rows, so the Rows.Add that follows
            // creates row 0 and the row indexes below start from zero.
            this.dgvProductRpt.Columns.Clear();
            this.dgvProductRpt.Columns.Add("0", "Product");
            this.dgvProductRpt.Columns.Add("1", "PurchaseRate");
            this.dgvProductRpt.Columns.Add("2", "WholSale");
            this.dgvProductRpt.Columns.Add("3", "Retail");
            this.dgvProductRpt.Columns.Add("4", "Consumer");
            this.dgvProductRpt.Columns.Add("5", "MRP");
            this.dgvProductRpt.Columns.Add("6", "Tax");
            this.dgvProductRpt.Rows.Add();
            this.dgvProductRpt[0, rowIndex].Value = "Product Name";
            this.dgvProductRpt[1, rowIndex].Value = "Purchase Rate";
            this.dgvProductRpt[2, rowIndex].Value = "Wholesale Rate";
            this.dgvProductRpt[3, rowIndex].Value = "Retail Rate";
            this.dgvProductRpt[4, rowIndex].Value = "Consumer Rate";
            this.dgvProductRpt[5, rowIndex].Value = "MRP";
            this.dgvProductRpt[6, rowIndex].Value = "TAX";
            this.dgvProductRpt.Rows[rowIndex].DefaultCellStyle.ForeColor = Color.White;
            this.dgvProductRpt.Rows[rowIndex].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
            this.dgvProductRpt.Rows[rowIndex].DefaultCellStyle.Font = boldFont;
            this.dgvProductRpt.Rows[rowIndex].Frozen = true;
            // An empty result leaves only the header row.
            if (dtblRpt.Rows.Count > 0)
            {
                foreach (DataRow dr in dtblRpt.Rows)
                {
                    rowIndex++;
                    this.dgvProductRpt.Rows.Add();
                    // Source item 0 is not shown. Items 1 through 7 map in order to grid columns 0
                    // through 6, and each value is stored as text.
                    this.dgvProductRpt[0, rowIndex].Value = dr.ItemArray[1].ToString();
                    this.dgvProductRpt[1, rowIndex].Value = dr.ItemArray[2].ToString();
                    this.dgvProductRpt[2, rowIndex].Value = dr.ItemArray[3].ToString();
                    this.dgvProductRpt[3, rowIndex].Value = dr.ItemArray[4].ToString();
                    this.dgvProductRpt[4, rowIndex].Value = dr.ItemArray[5].ToString();
                    this.dgvProductRpt[5, rowIndex].Value = dr.ItemArray[6].ToString();
                    this.dgvProductRpt[6, rowIndex].Value = dr.ItemArray[7].ToString();
                }
            }
        }
    }
}
