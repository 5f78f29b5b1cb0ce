/*
 * Builds ledgers straight through AccountLedgerSP, saves payment and receipt vouchers through
 * their forms, and checks the ledger postings and the rows the payment, receipt and ledger reports
 * show. Each voucher save writes two postings, one to the chosen ledger and one to ledger 4, and
 * editing or deleting a payment changes or removes both. The reports are read from their dgvReport
 * grid through GridRows.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// Payment and receipt vouchers with their ledger postings, and the payment, receipt
    /// and ledger reports.
    /// </summary>
    public class VoucherTests : LoggedInTest
    {
        /// <summary>
        /// The id is read from AccountLedgerCount before the add and returned, so the tests can
        /// select the ledger in combos.
        /// </summary>
        private static string AddLedger(string name, string groupId, decimal opening, string crOrDr)
        {
            AccountLedgerSP ledgerSP = new AccountLedgerSP();
            string id = ledgerSP.AccountLedgerCount();
            ledgerSP.AccountLedgerAdd(new AccountLedgerInfo { AccountLedgerId = id, AccountGroupId = groupId, AccountLedgerName = name, OpeningBalance = opening, CreditOrDebit = crOrDr, EditableOrNot = true, Description = "", Type = "Contacts" });
            return id;
        }

        private void Pay(string ledgerId, string amount)
        {
            // Opens the voucher form through its menu item each time, then fills in the ledger and
            // amount and saves.
            frmPaymentVoucher payment = Open<frmPaymentVoucher>("paymentVoucherToolStripMenuItem");
            Field<ComboBox>(payment, "cmbLedger").SelectedValue = ledgerId;
            Field<TextBox>(payment, "txtAmount").Text = amount;
            payment.SaveFunction();
        }

        private void Receive(string ledgerId, string amount)
        {
            frmReciptVoucher receipt = Open<frmReciptVoucher>("receiptVoucherToolStripMenuItem");
            Field<ComboBox>(receipt, "cmbLedger").SelectedValue = ledgerId;
            Field<TextBox>(receipt, "txtAmount").Text = amount;
            receipt.SaveFunction();
        }

        /// <summary>
        /// Formats each posting as ledger, debit, then credit; for example a 500 payment gives "id
        /// Dr 500.00 Cr 0.00". Columns 5 and 6 are cast to decimal, so a non-decimal value there
        /// throws.
        /// </summary>
        private static string[] Postings(string voucherNo, string voucherType)
        {
            return new LedgerPostingSP().LedgerPostingViewbyVoucherAndType(voucherNo, voucherType).Rows.Cast<DataRow>()
                .Select(r => r[1] + " Dr " + ((decimal)r[5]).ToString("0.00") + " Cr " + ((decimal)r[6]).ToString("0.00")).ToArray();
        }

        /// <summary>
        /// Joins the visible cells of each row with "|" and writes null cells as empty, so a row
        /// with only a total in the fifth column reads "||||750.00".
        /// </summary>
        private static string[] GridRows(Form report)
        {
            return Field<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => c.OwningColumn.Visible).Select(c => c.Value == null ? "" : c.Value.ToString()))).ToArray();
        }

        [Fact]
        public void PaymentDebitsTheVendorAndCreditsCashAndEditAndDeleteTakeThePostingsAlong()
        {
            string vendor = AddLedger("Vendor One", "27", 0, "Cr");
            // The count read before the save is the id the new payment is expected to get.
            string id = new PaymentSP().PaymentCount();
            Pay(vendor, "500");
            Assert.Contains("Saved successfully", boxes.Texts);
            Assert.Equal(500m, new PaymentSP().PaymentView(id).Amount);
            // The payment debits the vendor and credits ledger 4 by the same amount.
            Assert.Equal(new[] { vendor + " Dr 500.00 Cr 0.00", "4 Dr 0.00 Cr 500.00" }, Postings(id, "Payment Voucher"));

            frmPaymentVoucher payment = (frmPaymentVoucher)Application.OpenForms["frmPaymentVoucher"];
            // Loads the saved voucher into the form, so the next save is an update.
            payment.FillControls(id);
            Field<TextBox>(payment, "txtAmount").Text = "750.25";
            payment.SaveFunction();
            Assert.Contains("Updated successfully", boxes.Texts);
            Assert.Equal(new[] { vendor + " Dr 750.25 Cr 0.00", "4 Dr 0.00 Cr 750.25" }, Postings(id, "Payment Voucher"));

            payment.FillControls(id);
            boxes.Answer = "Yes";
            // Deleting removes both the voucher and its postings.
            payment.DeleteFunction();
            Assert.Contains("Do you want to delete?", boxes.Texts);
            Assert.Empty(new PaymentSP().PaymentViewAll().Rows);
            Assert.Empty(Postings(id, "Payment Voucher"));
        }

        [Fact]
        public void ReceiptCreditsTheCustomerAndDebitsCash()
        {
            string customer = AddLedger("Customer One", "28", 0, "Dr");
            // The receipt's voucher number is expected to equal the posting count read before the
            // save.
            string voucherNo = new LedgerPostingSP().LedgerPostingCount();
            Receive(customer, "300");
            Assert.Contains("Saved successfully", boxes.Texts);
            Assert.Equal(new[] { customer + " Dr 0.00 Cr 300.00", "4 Dr 300.00 Cr 0.00" }, Postings(voucherNo, "Receipt Voucher"));
        }

        [Fact]
        public void AnAmountThatIsNotANumberOrAClosedYearIsRefused()
        {
            string vendor = AddLedger("Vendor Two", "27", 0, "Cr");
            Pay(vendor, "12a");
            Assert.Equal("Enter a valid amount", boxes.Texts.Last());
            // The static flag is restored in finally so that a failed assertion cannot leave it
            // off.
            bool acting = FinancialYearInfo._actingFinancialYear;
            FinancialYearInfo._actingFinancialYear = false;
            try
            {
                Receive(AddLedger("Customer Two", "28", 0, "Dr"), "40");
                Assert.Equal("The selected financial year has been closed", boxes.Texts.Last());
            }
            finally
            {
                FinancialYearInfo._actingFinancialYear = acting;
            }
            // Neither refused attempt wrote a voucher or a posting.
            Assert.Empty(new PaymentSP().PaymentViewAll().Rows);
            Assert.Empty(new LedgerPostingSP().LedgerPostingViewAll().Rows);
        }

        [Fact]
        public void PaymentAndReceiptReportsListTheVouchersWithTheirTotals()
        {
            string vendor = AddLedger("Vendor Three", "27", 0, "Cr");
            string customer = AddLedger("Customer Three", "28", 0, "Dr");
            Pay(vendor, "600");
            Pay(vendor, "150");
            Receive(customer, "300");

            rptPaymentReport paymentReport = Open<rptPaymentReport>("paymentToolStripMenuItem");
            string[] rows = GridRows(paymentReport);
            Assert.Equal(2, rows.Count(r => r.Contains("Vendor Three")));
            // The last row is the total, 600 + 150 = 750.
            Assert.Equal("||||750.00", rows.Last());

            rptRecipt receiptReport = Open<rptRecipt>("recieptToolStripMenuItem");
            // Choosing the customer filters the receipt report to that ledger.
            Field<ComboBox>(receiptReport, "cmbLedger").SelectedValue = customer;
            rows = GridRows(receiptReport);
            Assert.Equal(4, rows.Length);
            Assert.EndsWith("|300.00", rows[1]);
            Assert.Equal("||300.00", rows.Last());
        }

        [Fact]
        public void LedgerReportForTheVendorShowsBothVouchersAndTheBalance()
        {
            string vendor = AddLedger("Vendor Four", "27", 1000, "Cr");
            Pay(vendor, "600");
            Pay(vendor, "150");

            rptLedgerwise ledgerReport = Open<rptLedgerwise>("ledgerReportToolStripMenuItem");
            Field<ComboBox>(ledgerReport, "cmbLedger").SelectedValue = vendor;
            string[] rows = GridRows(ledgerReport);
            // Running balance: the 1000 Cr opening, less the 600 payment, is 400 Cr, and less the
            // 150 payment is 250 Cr. The closing row shows the debit total of 750.
            Assert.Equal("|Opening Balance||||1000.00 Cr", rows[1]);
            Assert.EndsWith("|Payment Voucher|1|600.00|0.00|400.00 Cr", rows[2]);
            Assert.EndsWith("|Payment Voucher|2|150.00|0.00|250.00 Cr", rows[3]);
            Assert.Equal("|Closing Balance||750.00|0.00|250.00 Cr", rows.Last());
        }
    }
}
