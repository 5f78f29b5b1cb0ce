namespace RenriTec
{
    /// <summary>
    /// The working company. Set by company select/create; _companyId names the folder of the
    /// company database (Data\&lt;id&gt;\DBMMS.mdf) that DBConnection opens, null until a company is chosen.
    /// </summary>
    class CompanyInfo
    {
        public static string _companyId;
        public static string _companyName;
    }
}
