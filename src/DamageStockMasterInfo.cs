namespace RenriTec
{
    /// <summary>
    /// The name DamageStockMasterSP uses for the damaged-stock header held by
    /// tbL_DamageStockMasterInfo.
    /// </summary>
    class DamageStockMasterInfo : tbL_DamageStockMasterInfo
    {
    }
}
