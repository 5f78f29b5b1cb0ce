namespace RenriTec
{
    /// <summary>
    /// Column positions of the contact register grid, in the column order of ContactsView.
    /// </summary>
    enum RegisterEnum
    {
        Id,
        AccountLedgerId,
        Name,
        Address,
        City,
        State,
        Country,
        Phone,
        Mobile,
        Fax,
        EmailId,
        WebSite,
        Type,
        ActiveOrNot,
        Description
    }
}
