/*
 * Checks the length limits of CallHistoryEntity's string fields. RecordID, BillCode and PhoneNum
 * take 100 characters and BusinessType takes 200; one more character makes the setter throw.
 */
using System;
using Xunit;

namespace CRM.DataEntity.CallCenter
{
    public class CallHistoryEntityTests
    {
        [Fact]
        public void FieldsTakeTheirLengthAndRejectOneMore()
        {
            CallHistoryEntity history = new CallHistoryEntity();
            history.RecordID = new string('r', 100);
            history.BillCode = new string('b', 100);
            history.PhoneNum = new string('p', 100);
            history.BusinessType = new string('t', 200);

            // Each value is exactly one character over its field's limit.
            Assert.Throws<ArgumentOutOfRangeException>(() => history.RecordID = new string('r', 101));
            Assert.Throws<ArgumentOutOfRangeException>(() => history.BillCode = new string('b', 101));
            Assert.Throws<ArgumentOutOfRangeException>(() => history.PhoneNum = new string('p', 101));
            Assert.Throws<ArgumentOutOfRangeException>(() => history.BusinessType = new string('t', 201));

            // A rejected assignment leaves the previous, valid value in place.
            Assert.Equal(new string('r', 100), history.RecordID);
            Assert.Equal(new string('b', 100), history.BillCode);
            Assert.Equal(new string('p', 100), history.PhoneNum);
            Assert.Equal(new string('t', 200), history.BusinessType);
        }
    }
}
