/*
 * Pairs a company id with a stored path under its own path id, as three plain string properties
 * over private fields; no check ties the path to the company or to anything on disk.
 */
namespace RenriTec
{
    class CompanyPathInfo
    {
        private string _companyPathId;

        public string CompanyPathId
        {
            get { return _companyPathId; }
            set { _companyPathId = value; }
        }

        private string _companyId;

        public string CompanyId
        {
            get { return _companyId; }
            set { _companyId = value; }
        }

        private string _companyPath;

        public string CompanyPath
        {
            get { return _companyPath; }
            set { _companyPath = value; }
        }
    }
}
