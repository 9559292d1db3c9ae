/*
 * Builds a call-center configuration and prints IsConfig before and after WorkMode is set. It then
 * copies a call-out record's four fields into a call-history record, and finally assigns an
 * over-long phone number to show that the setter rejects it.
 */
using System;
using CRM.DataEntity.CallCenter;

namespace CRM.DataEntity.Example
{
    public class Program
    {
        public static void Main()
        {
            CallCenterConfigEntity config = new CallCenterConfigEntity();
            config.Provider = "Avaya";
            config.CtiIP = "localhost";
            // This prints False, because WorkMode is still unset.
            Console.WriteLine("IsConfig: " + config.IsConfig);
            config.WorkMode = "1";
            Console.WriteLine("IsConfig: " + config.IsConfig);

            CallOutEntity callOut = new CallOutEntity();
            callOut.RecordID = "R0001";
            callOut.BusinessType = "Repair";
            callOut.BillCode = "B0001";
            callOut.PhoneNum = "13800000000";

            CallHistoryEntity history = new CallHistoryEntity();
            history.RecordID = callOut.RecordID;
            history.BusinessType = callOut.BusinessType;
            history.BillCode = callOut.BillCode;
            history.PhoneNum = callOut.PhoneNum;

            try
            {
                // At 101 characters this is one past PhoneNum's 100-character limit, so the setter
                // throws.
                history.PhoneNum = new string('1', 101);
            }
            catch (ArgumentOutOfRangeException ex)
            {
                Console.WriteLine("Rejected: " + ex.Message);
            }
        }
    }
}
