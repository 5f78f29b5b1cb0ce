using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriTec
{
    public partial class frmMobileFeatures : Form
    {
        #region Variable declaration

        /// <summary>
        /// False while the product combo is rebound, so its SelectedIndexChanged does nothing.
        /// </summary>
        bool isCombo = true;

        #endregion Variable declaration

        #region constructor

        public frmMobileFeatures()
        {
            InitializeComponent();
        }

        #endregion constructor

        #region Functions

        public void FillCompanyDetails()
        {
            DataTable dtbl = new CompanySP().CompanyViewAll();
            if (dtbl.Rows.Count > 0)
            {
                // Fields are read by position: 1 is shown as the name and 7 as the phone. With no
                // company row the labels keep their design text.
                lblCompany.Text = dtbl.Rows[0].ItemArray[1].ToString();
                lblPhone.Text = dtbl.Rows[0].ItemArray[7].ToString();
            }
        }

        /// <summary>
        /// The handsets (group "1"), after an "All" row with id 0.
        /// </summary>
        public void FillProductCombo()
        {
            DataTable dtbl = new ProductCreationSP().ProductCreationViewAllBrand();
            DataView dv = new DataView(dtbl);
            dv.RowFilter = "[Product Group Id] = '1'";
            DataTable dtblHandset = dv.ToTable();
            DataRow dr = dtblHandset.NewRow();
            // The row is filled by position, so column 0 must be the id and column 3 the name
            // bound below.
            dr[0] = "0";
            dr[3] = "All";
            dtblHandset.Rows.InsertAt(dr, 0);
            // Binding raises SelectedIndexChanged before ValueMember is set, while SelectedValue
            // is still the row itself. The flag keeps FillGrid out until both members are set.
            isCombo = false;
            cmbProduct.DataSource = dtblHandset;
            cmbProduct.ValueMember = "Product Id";
            cmbProduct.DisplayMember = "Product Name";
            isCombo = true;
            // Binding a non-empty list already selects row 0, so this may raise no event. Load
            // fills the grid itself afterwards.
            cmbProduct.SelectedIndex = 0;
        }

        /// <summary>
        /// Row 0 is the bold header row (the column headers are hidden, as in the other reports),
        /// then one row per handset.
        /// </summary>
        public void FillGrid()
        {
            string strProductId = cmbProduct.SelectedIndex > -1 ? cmbProduct.SelectedValue.ToString() : "0";
            DataTable dtbl = new MobileSpecificationSP().MobileSpecificationViewAll(strProductId);
            // A grid with a DataSource refuses Rows.Add, so the binding is dropped before the
            // columns are rebuilt by hand.
            dgvFeatures.DataSource = null;
            dgvFeatures.Columns.Clear();
            dgvFeatures.ColumnHeadersVisible = false;
            foreach (DataColumn dc in dtbl.Columns)
            {
                dgvFeatures.Columns.Add(dc.ColumnName, dc.ColumnName);
            }
            // Rows.Add throws on a grid with no columns, so the header row is only added when the
            // result has columns.
            if (dtbl.Columns.Count > 0)
            {
                dgvFeatures.Rows.Add();
                for (int i = 0; i < dtbl.Columns.Count; i++)
                {
                    dgvFeatures[i, 0].Value = dtbl.Columns[i].ColumnName;
                }
                dgvFeatures.Rows[0].DefaultCellStyle.ForeColor = Color.White;
                dgvFeatures.Rows[0].DefaultCellStyle.BackColor = Color.DeepSkyBlue;
                dgvFeatures.Rows[0].DefaultCellStyle.Font = new Font(dgvFeatures.Font, FontStyle.Bold);
                // Frozen keeps the header row in view while the handset rows scroll.
                dgvFeatures.Rows[0].Frozen = true;
            }
            foreach (DataRow dr in dtbl.Rows)
            {
                // Values go in by position and match the column order added above.
                dgvFeatures.Rows.Add(dr.ItemArray);
            }
        }

        #endregion Functions

        #region Events

        private void frmMobileFeatures_Load(object sender, EventArgs e)
        {
            try
            {
                FillCompanyDetails();
                FillProductCombo();
                FillGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void cmbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (isCombo)
                {
                    FillGrid();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbExport.SelectedIndex < 0)
                {
                    MessageBox.Show("Select export format", "Mobile Shop", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbExport.Focus();
                }
                else
                {
                    new ExportToExcel().ExportExcel(dgvFeatures, "Mobile Features", 0, 0, cmbExport.Text, "");
                }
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

        private void frmMobileFeatures_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        #endregion Events
    }
}
