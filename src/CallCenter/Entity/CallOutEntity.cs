/*
 * Carries a business type, bill code, phone number and record ID, with setters that store any
 * value without checks.
 */
using System;
using CRM.DataEntity.Common;

namespace CRM.DataEntity.CallCenter
{
    [Serializable()]
    public class CallOutEntity : IEntityBase
    {
        /// <summary>
        /// PhoneNum and RecordID start as empty strings, while BusinessType and BillCode start as
        /// null.
        /// </summary>
        private string _phoneNum = string.Empty;
        private string _businessType;
        private string _bcode;
        private string _recordID = string.Empty;

        public string BusinessType
        {
            get { return _businessType; }
            set { _businessType = value; }
        }

        public string BillCode
        {
            get { return _bcode; }
            set { _bcode = value; }
        }

        public string PhoneNum
        {
            get { return _phoneNum; }
            set { _phoneNum = value; }
        }

        public string RecordID
        {
            get { return _recordID; }
            set { _recordID = value; }
        }
    }
}
