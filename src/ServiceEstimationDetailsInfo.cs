/*
 * Describes one product line of a service estimate, linked to its master record by
 * ServiceEstimationMasterId.
 */
namespace RenriTec
{
     class ServiceEstimationDetailsInfo
     {
         string _seviceEstimationDetailsId;
         string _serviceEstimationMasterId;
         string _productId;
         decimal _rate;
         int _quantity;
         /// <summary>
         /// Amount is stored on its own; nothing here keeps it equal to Rate times Quantity, so
         /// with Rate 2.50 and Quantity 4 the caller must set Amount to 10.00 itself.
         /// </summary>
         decimal _amount;
         string _exDescription;

        public string SeviceEstimationDetailsId
        {
            get { return _seviceEstimationDetailsId; }
            set { _seviceEstimationDetailsId = value; }
        }
        public string ServiceEstimationMasterId
        {
            get { return _serviceEstimationMasterId; }
            set { _serviceEstimationMasterId = value; }
        }
        public string ProductId
        {
            get { return _productId; }
            set { _productId = value; }
        }
        public decimal Rate
        {
            get { return _rate; }
            set { _rate = value; }
        }
        public int Quantity
        {
            get { return _quantity; }
            set { _quantity = value; }
        }
        public decimal Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string ExDescription
        {
            get { return _exDescription; }
            set { _exDescription = value; }
        }
    }
}
