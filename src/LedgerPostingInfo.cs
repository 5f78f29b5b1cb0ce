/*
 * Holds one ledger posting: the ledger, the voucher number and type, the posting date, and
 * separate debit and credit amounts. These are plain fields behind pass-through properties with no
 * validation.
 */
using System;






namespace RenriTec

{
    class LedgerPostingInfo

    {

        //Variable Declaration

        string _serialNo,_accountledgerId,_voucherNo;

        /// <summary>
        /// If it is never set, PostingDate holds DateTime.MinValue, the default for a DateTime
        /// field.
        /// </summary>
        DateTime _postingDate;

        string _voucherType;       

        /// <summary>
        /// Debit and Credit are kept apart and both start at 0. The class neither nets them nor
        /// requires one of them to be zero.
        /// </summary>
        decimal _debit,_credit;



        //Property Declaration

        public string SerialNo

        {

            get

            {

                return _serialNo;

            }

            set

            {

                _serialNo = value;

            }

        }

        public string AccountledgerId

        {

            get

            {

                return _accountledgerId;

            }

            set

            {

                _accountledgerId = value;

            }

        }

        public string VoucherNo

        {

            get

            {

                return _voucherNo;

            }

            set

            {

                _voucherNo = value;

            }

        }

        public DateTime PostingDate

        {

            get

            {

                return _postingDate;

            }

            set

            {

                _postingDate = value;

            }

        }

        public string VoucherType

        {

            get

            {

                return _voucherType;

            }

            set

            {

                _voucherType = value;

            }

        }     

        public decimal Debit

        {

            get

            {

                return _debit;

            }

            set

            {

                _debit = value;

            }

        }

        public decimal Credit

        {

            get

            {

                return _credit;

            }

            set

            {

                _credit = value;

            }

        }

    }

}
