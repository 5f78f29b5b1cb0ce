/*
 * Holds one salary detail line that ties a SalaryDetailsOneId row to a payhead, with an amount and
 * a description.
 */
namespace RenriTec
{
    class SalaryDetailsTwoInfo
    {
        private string _salaryDetailsTwoId;
        private string _salaryDetailsOneId;
        /// <summary>
        /// These three fields are public, so code can write them directly as well as through the
        /// properties below. Both routes change the same value.
        /// </summary>
        public string _payheadId;
        public decimal _amount;
        public string _exDescription;

        public string SalaryDetailsTwoId
        {
            get { return _salaryDetailsTwoId; }
            set { _salaryDetailsTwoId = value; }
        }
        public string SalaryDetailsOneId
        {
            get { return _salaryDetailsOneId; }
            set { _salaryDetailsOneId = value; }
        }
        public string PayheadId
        {
            get { return _payheadId; }
            set { _payheadId = value; }
        }
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
