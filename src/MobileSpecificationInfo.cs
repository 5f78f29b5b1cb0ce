/*
 * Holds the specification of one mobile model as thirteen string properties: ids for the
 * specification and the product, the model number, feature fields from Display through ThreeG, and
 * a free description. Each property simply reads and writes its own private field with no
 * conversion or checks, so features such as Bluetooth are kept as text and may be null.
 */
using System;

namespace RenriTec
{
    class MobileSpecificationInfo
    {

        #region Property
        private string _mobileSpecificationId;
        private string _productId;        
		private string _modelNo;
		private string _display;
		private string _memory;
		private string _musicPlayer;
		private string _fmRadio;
		private string _bluetooth;
		private string _infraRed;
		private string _gprs;
		private string _edge;
		private string _threeG;
	    private string _exDescription; 	
		public string MobileSpecificationId
		{
			get {return _mobileSpecificationId;} 
			set {_mobileSpecificationId = value;}
		} 
		public string ProductId
		{
			get {return _productId;} 
			set {_productId = value;}
		} 
		public string ModelNo
		{
			get {return _modelNo;} 
			set {_modelNo = value;}
		} 
		public string Display
		{
			get {return _display;} 
			set {_display = value;}
		} 
		public string Memory
		{
			get {return _memory;} 
			set {_memory = value;}
		} 
		public string MusicPlayer
		{
			get {return _musicPlayer;} 
			set {_musicPlayer = value;}
		} 
		public string FmRadio
		{
			get {return _fmRadio;} 
			set {_fmRadio = value;}
		} 
		public string Bluetooth
		{
			get {return _bluetooth;} 
			set {_bluetooth = value;}
		} 
		public string InfraRed
		{
			get {return _infraRed;} 
			set {_infraRed = value;}
		} 
		public string Gprs
		{
			get {return _gprs;} 
			set {_gprs = value;}
		} 
		public string Edge
		{
			get {return _edge;} 
			set {_edge = value;}
		} 
		public string ThreeG
		{
			get {return _threeG;} 
			set {_threeG = value;}
		} 
		public string ExDescription
		{
			get {return _exDescription;} 
			set {_exDescription = value;}
		}
		#endregion

    }
}
