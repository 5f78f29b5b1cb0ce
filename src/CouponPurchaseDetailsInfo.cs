/*
 * Carries one line of a coupon purchase, tied to its header through CouponPurchaseMasterId and to
 * a product through ProductId, as plain fields behind pass-through properties.
 */
namespace RenriTec

{
    class CouponPurchaseDetailsInfo

    {

        string _couponPurchaseDetailsId, _couponPurchaseMasterId, _productId;

        decimal _rate;

        /// <summary>
        /// Quantity, Free and Claim are whole counts that start at 0. Nothing here limits them to
        /// zero or more.
        /// </summary>
        int _quantity, _free, _claim;

        decimal _amount;

        public string CouponPurchaseDetailsId

        {

            get

            {

                return _couponPurchaseDetailsId;

            }

            set

            {

                _couponPurchaseDetailsId = value;

            }

        }

        public string CouponPurchaseMasterId

        {

            get

            {

                return _couponPurchaseMasterId;

            }

            set

            {

                _couponPurchaseMasterId = value;

            }

        }

        public string ProductId

        {

            get

            {

                return _productId;

            }

            set

            {

                _productId = value;

            }

        }

        public decimal Rate

        {

            get

            {

                return _rate;

            }

            set

            {

                _rate = value;

            }

        }

        public int Quantity

        {

            get

            {

                return _quantity;

            }

            set

            {

                _quantity = value;

            }

        }

        public int Free

        {

            get

            {

                return _free;

            }

            set

            {

                _free = value;

            }

        }

        public int Claim

        {

            get

            {

                return _claim;

            }

            set

            {

                _claim = value;

            }

        }

        /// <summary>
        /// Amount is stored exactly as given. Setting Rate or Quantity does not recompute it, so a
        /// rate of 2.50 with quantity 4 leaves Amount at whatever value was last assigned, not
        /// 10.00.
        /// </summary>
        public decimal Amount

        {

            get

            {

                return _amount;

            }

            set

            {

                _amount = value;

            }

        }

    }

}
