namespace RenriTec
{
    /// <summary>
    /// Column positions of FlexiPurchaseViewAll rows.
    /// </summary>
    enum FlexiPurchaseEnum
    {
        Supplier = 1
    }
}
