/*
 * Carries one feature row as three string fields behind read/write properties, with no checks, so
 * callers set and read each value directly.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace RenriTec
{
    // Feature dts
    // Used to access feature fileds
    class FeatureInfo
    {
        /// <summary>
        /// These fields start as null until set, so readers must allow for null.
        /// </summary>
        private string _featureId;
        private string _featureName;
        private string _description;

        public string FeatureId
        {
            get { return _featureId; }
            set { _featureId = value; }
        }

        public string FeatureName
        {
            get { return _featureName; }
            set { _featureName = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
    }
}
