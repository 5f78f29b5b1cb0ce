namespace RenriTec
{
    /// <summary>
    /// Column positions of SimPurchaseMasterViewAll rows (the order of SimPurchaseMasterInfo).
    /// </summary>
    enum SimPurchaseEnum
    {
        Supplier = 2
    }
}
