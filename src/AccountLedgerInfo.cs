/*
 * Holds one account ledger record as plain properties. Each property reads and writes its own
 * field, stores values unchanged, and shares no state with other members.
 */
using System;

namespace RenriTec
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly. Until assigned, string
    /// members are null, the balance is zero and the flag is false.
    /// </summary>
    class AccountLedgerInfo
    {
        private string _accountLedgerId;

        public string AccountLedgerId
        {
            get { return _accountLedgerId; }
            set { _accountLedgerId = value; }
        }

        private string _accountGroupId;

        public string AccountGroupId
        {
            get { return _accountGroupId; }
            set { _accountGroupId = value; }
        }

        private string _accountLedgerName;

        public string AccountLedgerName
        {
            get { return _accountLedgerName; }
            set { _accountLedgerName = value; }
        }

        private decimal _openingBalance;

        public decimal OpeningBalance
        {
            get { return _openingBalance; }
            set { _openingBalance = value; }
        }

        /// <summary>
        /// This is stored as free text, and nothing here limits it to particular values.
        /// </summary>
        private string _creditOrDebit;

        public string CreditOrDebit
        {
            get { return _creditOrDebit; }
            set { _creditOrDebit = value; }
        }

        private bool _editableOrNot;

        public bool EditableOrNot
        {
            get { return _editableOrNot; }
            set { _editableOrNot = value; }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        private string _type;

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
}
