/*
 * Carries one executive-company record as five string properties; ExecutiveCompanySP binds each to
 * a VarChar parameter and fills them back from columns 0 to 4 in declaration order, leaving all
 * null when no row matches.
 */
namespace RenriTec
{
    class ExecutiveCompanyInfo
    {
        private string _executivecompanyId;

        public string ExecutivecompanyId
        {
            get { return _executivecompanyId; }
            set { _executivecompanyId = value; }
        }

        private string _contactId;

        public string ContactId
        {
            get { return _contactId; }
            set { _contactId = value; }
        }

        private string _brandOrSpId;

        public string BrandOrSpId
        {
            get { return _brandOrSpId; }
            set { _brandOrSpId = value; }
        }

        private string _brandOrSp;

        public string BrandOrSp
        {
            get { return _brandOrSp; }
            set { _brandOrSp = value; }
        }

        private string _exDescription;

        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
