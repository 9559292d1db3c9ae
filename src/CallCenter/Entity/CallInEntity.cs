/*
 * Carries a business type and bill code, both null until set. Unlike CallHistoryEntity, the
 * setters store any value without a length check.
 */
using System;
using CRM.DataEntity.Common;

namespace CRM.DataEntity.CallCenter
{
    [Serializable()]
    public class CallInEntity : IEntityBase
    {
        private string _businessType;
        private string _bcode;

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


    }
}
