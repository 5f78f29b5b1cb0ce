namespace RenriTec
{
    /// <summary>
    /// Column positions of CouponPurchaseMasterViewAll rows.
    /// </summary>
    enum CouponPurchaseEnum
    {
        Supplier = 1
    }
}
