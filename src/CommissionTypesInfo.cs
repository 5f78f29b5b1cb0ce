/*
 * Holds one commission type record as four plain fields behind get/set properties, with no checks
 * or other logic.
 */
namespace RenriTec

{
    class CommissionTypesInfo

    {

        string _commissionTypeId, _commissionType;

        /// <summary>
        /// AmountOrPercentage is a single bool, so a record takes one of exactly two states. It is
        /// false until it is set, the default for a bool field.
        /// </summary>
        bool _amountOrPercentage;

        string _exDescription;

        public string CommissionTypeId

        {

            get

            {

                return _commissionTypeId;

            }

            set

            {

                _commissionTypeId = value;

            }

        }

        public string CommissionType

        {

            get

            {

                return _commissionType;

            }

            set

            {

                _commissionType = value;

            }

        }

        public bool AmountOrPercentage

        {

            get

            {

                return _amountOrPercentage;

            }

            set

            {

                _amountOrPercentage = value;

            }

        }

        public string ExDescription

        {

            get

            {

                return _exDescription;

            }

            set

            {

                _exDescription = value;

            }

        }

    }

}
