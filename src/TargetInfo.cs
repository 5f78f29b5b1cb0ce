/*
 * Holds one employee's target: the employee id, a start date, a whole-number target and a
 * description. The System import supplies DateTime.
 */
using System;

namespace RenriTec
{
    class TargetInfo
    {
        private string _targetId;
        private string _employeeId;
        /// <summary>
        /// Only a start date is stored. Any end of the target period must come from elsewhere.
        /// </summary>
        private DateTime _fromdate;
        /// <summary>
        /// The target is an int, so fractional targets cannot be recorded.
        /// </summary>
        private int _target;
        private string _exDescription;

        public string TargetId
        {
            get { return _targetId; }
            set { _targetId = value; }
        }
        public string EmployeeId
        {
            get { return _employeeId; }
            set { _employeeId = value; }
        }
        public DateTime Fromdate
        {
            get { return _fromdate; }
            set { _fromdate = value; }
        }
        public int Target
        {
            get { return _target; }
            set { _target = value; }
        }
        public string ExDescription
        {
            get { return _exDescription;}
            set { _exDescription = value;}
        }
    }

}
