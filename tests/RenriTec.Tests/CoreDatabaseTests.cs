/*
 * Checks a company that the LoggedInTest base has just created and logged into. It expects the
 * built-in ledgers and groups under fixed ids and names. It then writes a customer ledger, one
 * ledger posting and two stock postings, and reads each back through the SP classes' view, count
 * and report queries. The steps depend on each other in order: the posting needs ledger 25, the
 * delete check is expected to turn from false to true once that posting exists, and the stock
 * assertions need both stock rows.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RenriTec.Tests
{
    /// <summary>
    /// The core of every company database: the built-in account groups and ledgers the code
    /// compares with fixed ids, and postings written and read back through the posting SPs.
    /// </summary>
    public class CoreDatabaseTests : LoggedInTest
    {
        [Fact]
        public void FreshCompanyHasTheBuiltInAccountsAndPostingsAreReadBack()
        {
            // The count of recorded message boxes is taken before any step, and the last assertion
            // compares against it. Any box raised by an SP call during the test therefore fails
            // it.
            int boxesBefore = boxes.Texts.Count;
            AccountLedgerSP ledgerSP = new AccountLedgerSP();
            // Each of these six ids is expected as a built-in ledger, found by that id and marked
            // not editable.
            foreach (string id in new[] { "4", "5", "16", "20", "21", "24" })
            {
                AccountLedgerInfo ledger = ledgerSP.AccountLedgerView(id);
                Assert.Equal(id, ledger.AccountLedgerId);
                Assert.False(ledger.EditableOrNot);
            }
            Assert.Equal("Cash", ledgerSP.AccountLedgerView("4").AccountLedgerName);
            // Looking a ledger up by Cash's own group id is expected to return ledger 4, so Cash
            // is the ledger this lookup yields for its group.
            Assert.Equal("4", ledgerSP.AccountLedgerIdViewbygroupId(ledgerSP.AccountLedgerView("4").AccountGroupId).AccountLedgerId);
            AccountGroupSP groupSP = new AccountGroupSP();
            Assert.Equal("Sundry Creditors", groupSP.AccountGroupView("27").GroupName);
            Assert.Equal("Sundry Debtors", groupSP.AccountGroupView("28").GroupName);
            Assert.True(groupSP.AccountGroupView("28").BuiltInGroup);
            // AccountLedgerCount returns text. A fresh company is expected to report 25, the same
            // value then used below as the new ledger's id.
            Assert.Equal(25m, decimal.Parse(ledgerSP.AccountLedgerCount()));

            // A customer ledger is listed under sundry debtors; a ledger posting is read back by
            // voucher and type, by ledger and in the ledger statement.
            ledgerSP.AccountLedgerAdd(new AccountLedgerInfo { AccountLedgerId = "25", AccountGroupId = "28", AccountLedgerName = "Anu", CreditOrDebit = "Dr", EditableOrNot = true, Description = "", Type = "Contacts" });
            // The sundry debtor list is a DataTable with a spaced column name, and the new ledger
            // in group 28 must appear in it by id.
            Assert.Contains(ledgerSP.AccountLedgerViewAllBySundryDebtor().Rows.Cast<DataRow>(), r => r["Account Ledger Id"].ToString() == "25");
            // Before any posting refers to ledger 25 this check is expected false; after the
            // posting below, the same call is expected true.
            Assert.False(ledgerSP.AccountLedgerCheckForDelete("25"));
            LedgerPostingSP postingSP = new LedgerPostingSP();
            // The posting count serves as the new posting's serial number, and the read-back by
            // voucher compares against it.
            string serial = postingSP.LedgerPostingCount();
            // The financial year's start date puts the posting inside the range that the statement
            // query below asks for.
            DateTime day = FinancialYearInfo._financialYearStartingDate;
            postingSP.LedgerPostingAdd(new LedgerPostingInfo { SerialNo = serial, AccountledgerId = "25", VoucherNo = "7", PostingDate = day, VoucherType = "Sales Invoice", Debit = 150.5m, Credit = 0 });
            // Exactly one row is expected for voucher 7 of this type; its columns 0 and 1 hold the
            // serial and the ledger id.
            DataRow posted = postingSP.LedgerPostingViewbyVoucherAndType("7", "Sales Invoice").Rows.Cast<DataRow>().Single();
            Assert.Equal(serial, posted[0].ToString());
            Assert.Equal("25", posted[1].ToString());
            Assert.Single(postingSP.LedgerPostingViewByLedger("25").Rows);
            Assert.Equal(150.5m, postingSP.LedgerPostingView(serial).Debit);
            // With the same day as both from and to date, the statement returns the posting, and
            // its Debit cell must unbox as decimal.
            Assert.Equal(150.5m, (decimal)postingSP.LedgerPostingByLedgerId("25", day, day).Rows[0]["Debit"]);
            Assert.True(ledgerSP.AccountLedgerCheckForDelete("25"));

            // Stock postings: the product's stock and the voucher's rows.
            StockPostingSP stockSP = new StockPostingSP();
            // StockPostingCount returns a number that is turned into text for the serial. The
            // second posting uses that serial plus one, e.g. 1 then 2.
            string stockSerial = stockSP.StockPostingCount().ToString();
            stockSP.StockPostingAdd(new StockPostingInfo { SerialNo = stockSerial, ProductId = "3", VoucherNo = "7", Date = day, VoucherType = "Purchase Invoice", InwardQuantity = 5, OutwardQuantity = 0, Rate = 1000 });
            stockSP.StockPostingAdd(new StockPostingInfo { SerialNo = (decimal.Parse(stockSerial) + 1).ToString(), ProductId = "3", VoucherNo = "7", Date = day, VoucherType = "Sales Invoice", InwardQuantity = 0, OutwardQuantity = 2, Rate = 1200 });
            // With 5 in and 2 out of product 3, the first cell of the inward/outward query is
            // expected to read 3, the remaining balance.
            Assert.Equal("3", stockSP.StockPostingInmwdOutward("3").Rows[0][0].ToString());
            // Total inward counts only inward quantities, so it is 5 and ignores the 2 sold.
            Assert.Equal(5, stockSP.StockPostingTotalInward("3"));
            // Both stock postings share voucher 7 but differ in type, so filtering by Purchase
            // Invoice yields only the first row.
            Assert.Equal(stockSerial, stockSP.StockPostingViewAllByVoucherAndType("7", "Purchase Invoice").Rows.Cast<DataRow>().Single()[0].ToString());
            Assert.Equal(2, stockSP.StockPostingView((decimal.Parse(stockSerial) + 1).ToString()).OutwardQuantity);
            Assert.Equal(boxesBefore, boxes.Texts.Count);
        }
    }
}
