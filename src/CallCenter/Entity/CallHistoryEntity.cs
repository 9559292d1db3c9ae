/*
 * Carries one call-history record made of a record ID, business type, bill code and phone number.
 * Each setter rejects values that are too long and stores null or empty values unchanged.
 */
using System;
using CRM.DataEntity.Common;

namespace CRM.DataEntity.CallCenter
{
    [Serializable()]
    public class CallHistoryEntity : IEntityBase
    {
        /// <summary>
        /// RecordID and PhoneNum start as empty strings, while BusinessType and BillCode start as
        /// null.
        /// </summary>
        private string _recordID = string.Empty;
        private string _businessType;
        private string _billCode;
        private string _phoneNum = string.Empty;

        public string RecordID
        {
            get { return _recordID; }
            set
            {
                // Only a non-empty value longer than 100 characters throws, so 100 characters are
                // accepted and 101 are rejected. On a throw the old value is kept.
                if (!string.IsNullOrEmpty(value) && value.Length > 100)
                {
                    // The value itself is passed as both the parameter name and the actual value
                    // of the exception.
                    throw new System.ArgumentOutOfRangeException("Invalid value for record ID", value, value);
                }
                _recordID = value;
            }
        }

        public string BusinessType
        {
            get { return _businessType; }
            set
            {
                // BusinessType is the only field with a 200-character limit; the other three allow
                // 100.
                if (!string.IsNullOrEmpty(value) && value.Length > 200)
                {
                    throw new System.ArgumentOutOfRangeException("Invalid value for business type", value, value);
                }
                _businessType = value;
            }
        }

        public string BillCode
        {
            get { return _billCode; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > 100)
                {
                    throw new System.ArgumentOutOfRangeException("Invalid value for bill code", value, value);
                }
                _billCode = value;
            }
        }

        public string PhoneNum
        {
            get { return _phoneNum; }
            set
            {
                if (!string.IsNullOrEmpty(value) && value.Length > 100)
                {
                    throw new System.ArgumentOutOfRangeException("Invalid value for phone Num", value, value);
                }
                _phoneNum = value;
            }
        }
    }
}
