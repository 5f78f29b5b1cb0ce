/*
 * Checks the spare supply form against stock, the service voucher, the spare supply book and the
 * spare supply report, and that a supply whose job has a service bill cannot be deleted. The
 * constructor seeds one service man, two parts in group 3 with five of each in stock, and one job
 * assigned to that service man. IssueTwoParts issues 2 Display at 450 and 1 Speaker at 80 by
 * calling the form's own click handlers. Stock reads the net stock per product.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// Spare supply: two parts issued to a service man for a customer job, seen in the
    /// service voucher, the spare supply book and the spare supply report; a supply whose job is
    /// billed is not deleted. A fresh company with one service man, the parts Display and Speaker
    /// (group "3", five of each in stock) and one customer job.
    /// </summary>
    public class SpareTests : LoggedInTest
    {
        /// <summary>
        /// These ids are shared by the seed, IssueTwoParts and the assertions, so changing one
        /// means changing all three.
        /// </summary>
        const string serviceManId = "1";
        const string jobId = "1";

        public SpareTests()
        {
            EmployeeInfo employeeinfo = new EmployeeInfo();
            employeeinfo.EmployeeId = serviceManId;
            employeeinfo.EmployeeName = "Ravi";
            employeeinfo.DesignationId = "1";
            employeeinfo.Address = "";
            employeeinfo.Phone = "";
            employeeinfo.ActiveOrNot = true;
            employeeinfo.Description = "";
            new EmployeeSP().EmployeeAdd(employeeinfo);
            ProductTests.AddProduct("1", "3", "Display", null, 500);
            ProductTests.AddProduct("2", "3", "Speaker", null, 100);
            foreach (string productId in new[] { "1", "2" })
            {
                // Each part gets one inward posting of 5 as a purchase invoice. The serial and
                // voucher numbers reuse the product id, so the two postings stay distinct.
                StockPostingInfo stockpostinginfo = new StockPostingInfo();
                stockpostinginfo.SerialNo = productId;
                stockpostinginfo.ProductId = productId;
                stockpostinginfo.VoucherNo = productId;
                stockpostinginfo.Date = DateTime.Today;
                stockpostinginfo.VoucherType = "Purchase Invoice";
                stockpostinginfo.InwardQuantity = 5;
                stockpostinginfo.Rate = 50;
                new StockPostingSP().StockPostingAdd(stockpostinginfo);
            }
            ServiceMasterInfo servicemasterinfo = new ServiceMasterInfo();
            servicemasterinfo.ServiceMasterId = jobId;
            servicemasterinfo.EmployeeId = serviceManId;
            servicemasterinfo.Date = DateTime.Today;
            servicemasterinfo.CustomerName = "Anu";
            servicemasterinfo.CompanyName = "Nokia";
            servicemasterinfo.ModelNumber = "1100";
            servicemasterinfo.Complaint = "No display";
            new ServiceMasterSP().ServiceMasterAdd(servicemasterinfo);
            // Cleared after seeding, so the voucher test's Assert.Empty sees only boxes raised by
            // the voucher itself.
            boxes.Texts.Clear();
        }

        /// <summary>
        /// Adds one grid line through the Add button handler, as a click would. That handler checks
        /// the quantity against stock.
        /// </summary>
        static void Line(frmSpareSupply supply, string productId, string rate, string quantity)
        {
            Field<ComboBox>(supply, "cmbProduct").SelectedValue = productId;
            Field<TextBox>(supply, "txtRate").Text = rate;
            Field<TextBox>(supply, "txtQuantity").Text = quantity;
            RunHandler(supply, "btnAdd_Click");
        }

        /// <summary>Display 2 x 450 and Speaker 1 x 80 to Ravi for the customer job.</summary>
        frmSpareSupply IssueTwoParts()
        {
            frmSpareSupply supply = Open<frmSpareSupply>("spareSupplyToolStripMenuItem");
            Field<ComboBox>(supply, "cmbServiceMan").SelectedValue = serviceManId;
            Field<ComboBox>(supply, "cmbJob").SelectedValue = jobId;
            Line(supply, "1", "450", "2");
            Line(supply, "2", "80", "1");
            // Saving stores the lines under supply 1 and takes them from stock.
            RunHandler(supply, "btnSave_Click");
            return supply;
        }

        static int Stock(string productId)
        {
            // Reads the first cell of the product's inward/outward result as its net stock.
            return int.Parse(new StockPostingSP().StockPostingInmwdOutward(productId).Rows[0].ItemArray[0].ToString());
        }

        [Fact]
        public void TwoPartsIssuedForACustomerJobTakeStockAndShowInTheVoucher()
        {
            frmSpareSupply supply = Open<frmSpareSupply>("spareSupplyToolStripMenuItem");
            // 6 exceeds the 5 Displays in stock, so the line is refused and the grid stays empty.
            Line(supply, "1", "450", "6");
            Assert.Contains("The quantity is more than the stock", boxes.Texts);
            Assert.Empty(Field<DataGridView>(supply, "dgvSpare").Rows);
            // Closed before IssueTwoParts opens the form again.
            supply.Close();

            IssueTwoParts();
            Assert.Contains("Saved successfully", boxes.Texts);
            // Display 5 − 2 = 3 and Speaker 5 − 1 = 4.
            Assert.Equal(3, Stock("1"));
            Assert.Equal(4, Stock("2"));
            DataTable lines = new SpareSupplyMasterSP().SpareSupplyAllByMaterId("1");
            // Columns 2, 4 and 5 hold the part name, quantity and amount. For example, 2 × 450 =
            // 900.00.
            Assert.Equal(new[] { "Display:2:900.00", "Speaker:1:80.00" }, lines.Rows.Cast<DataRow>()
                .Select(r => r.ItemArray[2] + ":" + r.ItemArray[4] + ":" + decimal.Parse(r.ItemArray[5].ToString()).ToString("0.00")));

            frmServiceVoucher voucher = Open<frmServiceVoucher>("serviceVoucherToolStripMenuItem");
            voucher.ShowFromBook(jobId);
            // The voucher itself refills the used-spare grid with the bill of an accepted job.
            voucher.FillUsedSpare();
            Assert.Equal(new[] { "Display", "Speaker" }, Field<DataGridView>(voucher, "dgvUsedSpare").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[1].Value)));
        }

        [Fact]
        public void TheVoucherOpensAndShowsAJobWithoutSparesWithoutABox()
        {
            frmServiceVoucher voucher = Open<frmServiceVoucher>("serviceVoucherToolStripMenuItem");
            voucher.ShowFromBook(jobId);
            // The serial label shows the job id, and a job with no spares opens with no message
            // box and an empty used-spare grid.
            Assert.Equal(jobId, Field<Label>(voucher, "lblSericalNo").Text);
            Assert.Empty(boxes.Texts);
            Assert.Empty(Field<DataGridView>(voucher, "dgvUsedSpare").Rows);
        }

        [Fact]
        public void BookAndReportListTheSparesByServiceMan()
        {
            IssueTwoParts().Close();

            frmSpareSupplyBook book = Open<frmSpareSupplyBook>("spareSupplyBookToolStripMenuItem");
            Field<ComboBox>(book, "cmbServiceMan").SelectedValue = serviceManId;
            book.FillGrid();
            Assert.Equal(new[] { "Display", "Speaker" }, Field<DataGridView>(book, "dgvBook").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells[2].Value)));
            // 900 + 80 = 980.00.
            Assert.Equal("980.00", Field<Label>(book, "lblTotalAmount").Text);

            Item("SparesupplyReporttoolStripMenuItem7").PerformClick();
            // DoEvents lets the report opened by the menu click appear in OpenForms before it is
            // looked up.
            Application.DoEvents();
            rptSpareSupply report = Application.OpenForms.Cast<Form>().OfType<rptSpareSupply>().Single();
            Assert.Equal("rptsparesupply", report.Name);
            Field<ComboBox>(report, "cmbServiceMan").SelectedValue = serviceManId;
            report.FillGrid();
            DataGridView grid = Field<DataGridView>(report, "dgvSpareSupply");
            // The first grid row is skipped, and cells 2 and 5 give the service man and part. The
            // last row carries the 980.00 total in cell 8.
            Assert.Equal(new[] { "Ravi:Display", "Ravi:Speaker" }, grid.Rows.Cast<DataGridViewRow>().Skip(1).Take(2)
                .Select(r => r.Cells[2].Value + ":" + r.Cells[5].Value));
            Assert.Equal("980.00", grid.Rows[grid.Rows.Count - 1].Cells[8].Value);
        }

        [Fact]
        public void ASupplyForABilledJobIsNotDeleted()
        {
            IssueTwoParts().Close();
            ServiceBillMasterInfo servicebillmasterinfo = new ServiceBillMasterInfo();
            servicebillmasterinfo.ServiceBillMasterId = "1";
            servicebillmasterinfo.ServiceMasterId = jobId;
            servicebillmasterinfo.EmployeeId = serviceManId;
            servicebillmasterinfo.Date = DateTime.Today;
            servicebillmasterinfo.DueDate = DateTime.Today;
            servicebillmasterinfo.OverDueDate = DateTime.Today;
            servicebillmasterinfo.Description = "";
            // A bill against the job is the reference that blocks deleting its supply.
            new ServiceBillMasterSP().ServiceBillMasterAdd(servicebillmasterinfo);

            frmSpareSupplyBook book = Open<frmSpareSupplyBook>("spareSupplyBookToolStripMenuItem");
            Field<ComboBox>(book, "cmbServiceMan").SelectedValue = serviceManId;
            book.FillGrid();
            // The private double-click handler is invoked by reflection on row 0, which opens that
            // supply in the supply form.
            book.GetType().GetMethod("dgvBook_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(book, new object[] { book, new DataGridViewCellEventArgs(0, 0) });
            frmSpareSupply supply = Application.OpenForms.Cast<Form>().OfType<frmSpareSupply>().Single();
            Assert.Equal("1", Field<TextBox>(supply, "txtSupplyNo").Text);
            // The delete confirmation is answered Yes, so the refusal comes from the reference
            // check and not from a cancel.
            boxes.Answer = "Yes";
            RunHandler(supply, "btnDelete_Click");
            Assert.Contains("Cannot delete,reference exist", boxes.Texts);
            // Both lines and the Display stock of 3 survive the refused delete.
            Assert.Equal(2, new SpareSupplyMasterSP().SpareSupplyAllByMaterId("1").Rows.Count);
            Assert.Equal(3, Stock("1"));
        }
    }
}
