/*
 * Holds one detail line of an agency bill as a mutable record, where each public property reads
 * and writes a single private field with no checks or conversion, so any value a caller sets comes
 * back unchanged. Nothing links the fields to each other, so any rule between the master id,
 * amount, delivery flag and date rests with the code that fills and reads this object.
 */
using System;

namespace RenriTec
{
    /// <summary>
    /// Declared without an access modifier, so it is internal and usable only within its own
    /// assembly.
    /// </summary>
    class AgencyBillDetailsOneInfo
    {
        #region Private_Fields_Declaration

        /// <summary>
        /// Until set, the string fields are null, _amount is 0, _delivered is false and _date is
        /// DateTime.MinValue, so a freshly created instance reports those values.
        /// </summary>
        private string _agencyBillDetailsOneId;
        private string _agencyBillmasterId;
        private string _brand;
        private string _model;
        private string _imei;
        private string _remark;
        private decimal _amount;
        private string _employeeId;
        private bool _delivered;
        private DateTime _date;

        #endregion

        #region Public_Properties_Declaration
        public string AgencyBillDetailsOneId
        {
            get { return _agencyBillDetailsOneId; }
            set { _agencyBillDetailsOneId = value; }
        }

        public string AgencyBillMasterId
        {
            get { return _agencyBillmasterId; }
            set { _agencyBillmasterId = value; }
        }

        public string brand
        {
            get { return _brand; }
            set { _brand = value; }
        }

        public string Model
        {
            get { return _model; }
            set { _model = value; }
        }

        public string ImeiNumber
        {
            get { return _imei; }
            set { _imei = value; }
        }

        public string Remarks
        {
            get { return _remark; }
            set { _remark = value; }
        }

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        public bool Delivered
        {
            get { return _delivered; }
            set { _delivered = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        #endregion

    }
}
