/*
 * Carries a financial year record. SerialNo and CompanyId belong to each instance, but the start
 * date, end date and acting flag are kept in static fields, so every instance reads and writes the
 * same three values.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace RenriTec
{
    class FinancialYearInfo 
    {
        private string _serialNo;
        private string _companyId;

        /// <summary>
        /// Being public and static, these fields can be read without any instance. Setting
        /// FinancialYearStartingDate on one object changes it for all of them.
        /// </summary>
        public static DateTime _financialYearStartingDate;
        public static DateTime _financialYearEndingDate;
        public static bool _actingFinancialYear;


        public string SerialNo 
        {
            get { return _serialNo; }
            set { _serialNo = value; }
        }
        public string CompanyId 
        {
            get { return _companyId;}
            set { _companyId = value; }
        }
      

        public DateTime FinancialYearStartingDate 
        {
            get { return _financialYearStartingDate; }
            set { _financialYearStartingDate = value; }
        }
        public DateTime FinancialYearEndingDate 
        {
            get { return _financialYearEndingDate;}
            set { _financialYearEndingDate = value; }
        }
        public bool ActingFinancialYear 
        {
            get { return _actingFinancialYear; }
            set { _actingFinancialYear = value; }
        }

        
    }
}
