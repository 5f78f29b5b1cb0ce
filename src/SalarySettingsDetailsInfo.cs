/*
 * Holds one line of a salary setting, tying a pay head and a commission type to a salary settings
 * master with a decimal amount and an extra description. Each property is a plain get/set over its
 * field, with no checks or derived values. Strings start as null and Amount as 0.
 */
namespace RenriTec
{
    class SalarySettingsDetailsInfo
    {

        private string _salarySettingsDetailsId;

        public string SalarySettingsDetailsId
        {
            get { return _salarySettingsDetailsId; }
            set { _salarySettingsDetailsId = value; }
        }
        private string _salarySettingsMasterId;

        public string SalarySettingsMasterId
        {
            get { return _salarySettingsMasterId; }
            set { _salarySettingsMasterId = value; }
        }
        private string _payheadId;

        public string PayheadId
        {
            get { return _payheadId; }
            set { _payheadId = value; }
        }
        private string _commissionTypeId;

        public string CommissionTypeId
        {
            get { return _commissionTypeId; }
            set { _commissionTypeId = value; }
        }
        private decimal _amount;

        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }

      

    }
}
