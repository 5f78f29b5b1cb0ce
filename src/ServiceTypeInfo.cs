/*
 * Holds a service type's id, name and description as plain string properties, where Description
 * reads and writes the field _decription.
 */
namespace RenriTec
{
    class ServiceTypeInfo
    {
        #region Property
        private string _servicetypeId;        
		private string _servicetypeName;
        private string _decription; 	
		public string ServiceTypeId
		{
			get {return _servicetypeId;} 
			set {_servicetypeId = value;}
		} 
		
		public string ServiceTypeName
		{
			get {return _servicetypeName;} 
			set {_servicetypeName = value;}
		} 
		
		public string Description
		{
			get {return _decription;} 
			set {_decription = value;}
		}
		#endregion

    }
}
