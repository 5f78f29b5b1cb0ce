/*
 * Holds the header of a service estimate: its total, the receipt it links to, the user who entered
 * it and a deletion flag, with detail lines linking back through ServiceEstimationMasterId.
 */
using System;

namespace RenriTec
{
    class ServiceEstimationMasterInfo
    {
          string _serviceEstimationMasterId;
          string _receiptMasterId;
          /// <summary>
          /// Both DateTime fields stay at DateTime.MinValue until set, since DateTime is a value
          /// type.
          /// </summary>
          DateTime _transactionDate;
          string _SMSDetails;
          /// <summary>
          /// TotalAmount is stored as given, not summed from detail lines here.
          /// </summary>
          decimal _totalAmount;
          string _exDescription;
          /// <summary>
          /// IsDeleted is only a flag held in the object; it is false until set, and whether a
          /// deleted record is hidden or removed depends on the code that reads it.
          /// </summary>
          bool _isDeleted;
          string _userInfoId;
          DateTime _entryDateTime;
        
          public string ServiceEstimationMasterId
          {
              get { return  _serviceEstimationMasterId; }
              set { _serviceEstimationMasterId = value; }
          }
          public string ReceiptMasterId
          {
              get { return _receiptMasterId; }
              set { _receiptMasterId = value; }
          }
          public string SMSDetails
          {
              get { return _SMSDetails; }
              set { _SMSDetails = value; }
          }
          public DateTime TransactionDate
          {
              get { return _transactionDate; }
              set { _transactionDate = value; }
          }
          public decimal TotalAmount
          {
              get { return _totalAmount; }
              set { _totalAmount = value; }
          }
          public string ExDescription
          {
              get { return _exDescription; }
              set { _exDescription = value; }
          }
          public bool IsDeleted
          {
              get { return _isDeleted; }
              set { _isDeleted = value; }
          }
          public string UserInfoId
          {
              get { return _userInfoId; }
              set { _userInfoId = value; }
          }
          public DateTime EntryDateTime
          {
              get { return _entryDateTime; }
              set { _entryDateTime = value; }
          }
    }
}
