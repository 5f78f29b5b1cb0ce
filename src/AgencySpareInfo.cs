/*
 * Holds one agency spare record as four string properties, each a plain get and set over its own
 * private field with no checks, so any of them may be null.
 */
namespace RenriTec
{
    class AgencySpareInfo
    {

        #region Property
        private string _agencySpareId;
        private string _agencyServiceMasterId;        
		private string _spareSupplyMasterId;
	    private string _exDescription; 	
		public string AgencySpareId
		{
			get {return _agencySpareId;} 
			set {_agencySpareId = value;}
		} 
		public string AgencyServiceMasterId
		{
			get {return _agencyServiceMasterId;} 
			set {_agencyServiceMasterId = value;}
		} 
		public string SpareSupplyMasterId
		{
			get {return _spareSupplyMasterId;} 
			set {_spareSupplyMasterId = value;}
		} 
		public string ExDescription
		{
			get {return _exDescription;} 
			set {_exDescription = value;}
		}
		#endregion
	}
}
