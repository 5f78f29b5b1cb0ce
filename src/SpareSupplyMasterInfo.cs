/*
 * Plain data holder for one spare supply entry: six properties, each backed by a private field
 * with no checks, so any value set is kept as given.
 */
using System;

namespace RenriTec
{
    class SpareSupplyMasterInfo
    {
        private string _spareSupplyMasterId;

        public string SpareSupplyMasterId
        {
            get { return _spareSupplyMasterId; }
            set { _spareSupplyMasterId = value; }
        }

        private string _employee;

        public string Employee
        {
            get { return _employee; }
            set { _employee = value; }
        }

        /// <summary>
        /// Date is a value type, so a new object holds DateTime.MinValue until set, while the five
        /// strings start as null.
        /// </summary>
        private DateTime _date;

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        private string _voucherId;

        public string VoucherId
        {
            get { return _voucherId; }
            set { _voucherId = value; }
        }

        private string _serviceType;

        public string ServiceType
        {
            get { return _serviceType; }
            set { _serviceType = value; }
        }

        private string _remarks;

        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }
    }
}
