/*
 * Writes each call-center entity to memory with DataContractSerializer, reads it back, and checks
 * that the copy keeps the values set before writing. The five entity types all share one generic
 * helper.
 */
using System.IO;
using System.Runtime.Serialization;
using CRM.DataEntity.Common;
using Xunit;

namespace CRM.DataEntity.CallCenter
{
    public class SerializationTests
    {
        /// <summary>
        /// Only types that implement IEntityBase can be passed in; the serializer is built for the
        /// declared type T.
        /// </summary>
        private static T RoundTrip<T>(T entity) where T : IEntityBase
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, entity);
                // The stream has to be rewound, or ReadObject would start at the end of the
                // written data and find nothing to read.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void EntitiesComeBackWithTheirValues()
        {
            CallCenterConfigEntity config = new CallCenterConfigEntity();
            config.Provider = "Avaya";
            config.CtiIP = "localhost";
            config.WorkMode = "1";
            // A DataTable cannot be serialized without a name, so both tables get one, even
            // CustAccounts, which stays empty.
            config.AgentIDs.TableName = "AgentIDs";
            config.AgentIDs.Columns.Add("AgentID");
            config.AgentIDs.Rows.Add("1001");
            config.CustAccounts.TableName = "CustAccounts";
            CallCenterConfigEntity configCopy = RoundTrip(config);
            // IsConfig being true shows that Provider, CtiIP and WorkMode all survived the round
            // trip.
            Assert.True(configCopy.IsConfig);
            // The added column and its row come back inside the copied table.
            Assert.Equal("1001", configCopy.AgentIDs.Rows[0]["AgentID"]);

            CallHistoryEntity history = new CallHistoryEntity();
            history.PhoneNum = "13800000000";
            history.BusinessType = "repair";
            CallHistoryEntity historyCopy = RoundTrip(history);
            Assert.Equal("13800000000", historyCopy.PhoneNum);
            Assert.Equal("repair", historyCopy.BusinessType);

            CallInEntity callIn = new CallInEntity();
            callIn.BillCode = "B1";
            // Only BillCode is set here, so the other fields travel unset.
            Assert.Equal("B1", RoundTrip(callIn).BillCode);

            CallOutEntity callOut = new CallOutEntity();
            callOut.RecordID = "R1";
            callOut.PhoneNum = "13900000000";
            CallOutEntity callOutCopy = RoundTrip(callOut);
            Assert.Equal("R1", callOutCopy.RecordID);
            Assert.Equal("13900000000", callOutCopy.PhoneNum);

            ScriptEntity script = new ScriptEntity();
            // The odd property names are used as they stand on ScriptEntity.
            script.c_topic = "Greeting";
            script.c_content = "Hello";
            ScriptEntity scriptCopy = RoundTrip(script);
            Assert.Equal("Greeting", scriptCopy.c_topic);
            Assert.Equal("Hello", scriptCopy.c_content);
        }
    }
}
