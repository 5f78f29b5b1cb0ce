/*
 * Carries one service detail row that links a service master id to an accessory id, plus its own
 * id and a description, all as unchecked string properties over private fields.
 */
namespace RenriTec
{
    class ServiceDetailsInfo
    {


        #region Property
        private string _serviceDetailsId;
        private string _serviceMasterId;        
		private string _accessoryId;
	    private string _exDescription; 	
		public string ServiceDetailsId
		{
			get {return _serviceDetailsId;} 
			set {_serviceDetailsId = value;}
		} 
		public string ServiceMasterId
		{
			get {return _serviceMasterId;} 
			set {_serviceMasterId = value;}
		} 
		public string AccessoryId
		{
			get {return _accessoryId;} 
			set {_accessoryId = value;}
		} 
		public string ExDescription
		{
			get {return _exDescription;} 
			set {_exDescription = value;}
		}
		#endregion 
	}
}
