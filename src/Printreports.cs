/*
 * Opens printable reports for saved records: each public method gets a DataSet from a data-access
 * class by id and passes it, with a window title and a report object, to ShowReport. ShowReport
 * binds the data to the report, puts the report in a viewer docked to fill a new maximized window
 * and shows that window without waiting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using RenriTec.CrystalReports;

namespace RenriTec
{
    /// <summary>
    /// Prints a saved voucher: its printing data set is handed to a report and shown in a report
    /// viewer window.
    /// </summary>
    class Printreports
    {
        public void PurchaseReport(string strPurchaseMasterId)
        {
            PurchaseMasterSP spPurchaseMaster = new PurchaseMasterSP();
            ShowReport("Purchase Invoice", new ReportDocument(), spPurchaseMaster.PurchaseInvoicePrinting(strPurchaseMasterId));
        }

        public void SalesReport(string strInvoiceNo)
        {
            SalesMasterSP spSalesMaster = new SalesMasterSP();
            ShowReport("Sales Invoice", new ReportDocument(), spSalesMaster.SalesInvoicePrinting(strInvoiceNo));
        }

        public void ServiceMasterReport(string strServiceMasterId)
        {
            ServiceEstimationMasterSP spServiceEstimationMaster = new ServiceEstimationMasterSP();
            // Only this report uses its own report class, RptServiceMasterPrinting; the other
            // methods pass a new ReportDocument.
            ShowReport("Customer Service", new RptServiceMasterPrinting(), spServiceEstimationMaster.ServiceEstimationPrinting(strServiceMasterId));
        }

        public void SalarySlipReport(string strEmployeeId, DateTime dtMonth)
        {
            SalaryMasterSP spSalaryMaster = new SalaryMasterSP();
            ShowReport("Salary Slip", new ReportDocument(), spSalaryMaster.SalarySlipPrinting(strEmployeeId, dtMonth));
        }

        private void ShowReport(string strTitle, ReportDocument rptDocument, DataSet dsPrint)
        {
            rptDocument.SetDataSource(dsPrint);
            CrystalReportViewer crvReport = new CrystalReportViewer();
            crvReport.Dock = DockStyle.Fill;
            crvReport.ReportSource = rptDocument;
            Form frmReport = new Form();
            frmReport.Text = strTitle;
            frmReport.WindowState = FormWindowState.Maximized;
            frmReport.Controls.Add(crvReport);
            // Show is modeless, so this returns at once and several report windows can stay open
            // together.
            frmReport.Show();
        }
    }
}
