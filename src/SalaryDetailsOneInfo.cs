/*
 * Carries one salary detail row for an employee: the row id, the salary master id and employee id,
 * the bonus, deduction and total salary, a paid flag and LOP. No property computes another, so
 * TotalSalary holds whatever the caller stores and is not kept in step with the bonus, deduction
 * or LOP.
 */
namespace RenriTec
{
    class SalaryDetailsOneInfo
    {
        private string _salaryDetailsOneId;

        public string SalaryDetailsOneId
        {
            get { return _salaryDetailsOneId; }
            set { _salaryDetailsOneId = value; }
        }

        private string _salaryMasterId;

        public string SalaryMasterId
        {
            get { return _salaryMasterId; }
            set { _salaryMasterId = value; }
        }

        private string _employeeId;

        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }

        private decimal _bonusAmount;

        public decimal BonusAmount
        {
            get { return _bonusAmount; }
            set { _bonusAmount = value; }
        }

        private decimal _deductionAmount;

        public decimal DeductionAmount
        {
            get { return _deductionAmount; }
            set { _deductionAmount = value; }
        }

        private decimal _totalSalary;

        public decimal TotalSalary
        {
            get { return _totalSalary; }
            set { _totalSalary = value; }
        }

        private bool _paid;

        public bool Paid
        {
            get { return _paid; }
            set { _paid = value; }
        }

        /// <summary>
        /// A decimal, so fractional values can be stored; if never set, it reads 0.
        /// </summary>
        private decimal _lop;

        public decimal LOP
        {
            get { return _lop; }
            set { _lop = value; }
        }
    }
}
