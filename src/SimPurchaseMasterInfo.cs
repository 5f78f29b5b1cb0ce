/*
 * Holds one SIM purchase record as plain get/set properties over private fields, with no
 * validation or behaviour of its own.
 */
using System;
using System.Windows.Forms;
namespace RenriTec
{
   internal class SimPurchaseMasterInfo
    {
        /// <summary>
        /// Each string field stays null until its setter runs, so callers should expect null for
        /// any property left unassigned.
        /// </summary>
        private string _simPurchaseId;
        private string _serviceProviderMasterId;
        private string _accountLedgerId;
        /// <summary>
        /// DateTime is a value type, so an unset Date reads as DateTime.MinValue, not null.
        /// </summary>
        private DateTime _date;
        private string _description;
    
        public string SimPurchaseId
        {
            get { return _simPurchaseId; }
            set { _simPurchaseId = value; }
        }
        public string ServiceProviderMasterId
        {
            get { return _serviceProviderMasterId; }
            set { _serviceProviderMasterId = value; }
        }
        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }
        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
            
    }
}
