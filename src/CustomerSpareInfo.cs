/*
 * Carries one customer spare record: a spare id, a service master id, a spare supply master id and
 * a description, each a plain string property with no validation or defaults.
 */
namespace RenriTec
{
    class CustomerSpareInfo
    {

        #region Property
        private string _customerSpareId;
        private string _serviceMasterId;        
		private string _spareSupplyMasterId;
	    private string _exDescription; 	
		public string CustomerSpareId
		{
			get {return _customerSpareId;} 
			set {_customerSpareId = value;}
		} 
		public string ServiceMasterId
		{
			get {return _serviceMasterId;} 
			set {_serviceMasterId = value;}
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
