/*
 * Checks that IsConfig holds only while Provider, CtiIP and WorkMode are all filled in. It also
 * checks that AgentIDs and CustAccounts exist on a new entity, keep added rows, and never become
 * null.
 */
using System.Data;
using Xunit;

namespace CRM.DataEntity.CallCenter
{
    public class CallCenterConfigEntityTests
    {
        [Fact]
        public void IsConfigNeedsProviderCtiIPAndWorkMode()
        {
            CallCenterConfigEntity config = new CallCenterConfigEntity();
            config.Provider = "Avaya";
            config.CtiIP = "localhost";
            Assert.False(config.IsConfig);
            config.WorkMode = "1";
            Assert.True(config.IsConfig);
            // An empty string counts as missing, just as null does further down.
            config.Provider = string.Empty;
            Assert.False(config.IsConfig);
            config.Provider = "Avaya";
            config.CtiIP = null;
            Assert.False(config.IsConfig);
        }

        [Fact]
        public void TablesAreNeverNullAndKeepTheirRows()
        {
            CallCenterConfigEntity config = new CallCenterConfigEntity();
            config.AgentIDs.Columns.Add("AgentID");
            config.AgentIDs.Rows.Add("1001");
            config.CustAccounts.Columns.Add("Account");
            config.CustAccounts.Rows.Add("A1");
            Assert.Equal("1001", config.AgentIDs.Rows[0]["AgentID"]);
            Assert.Equal("A1", config.CustAccounts.Rows[0]["Account"]);
            // Assigning null does not leave the property null; reading it back gives a table with
            // no rows.
            config.AgentIDs = null;
            Assert.NotNull(config.AgentIDs);
            Assert.Empty(config.AgentIDs.Rows);
        }
    }
}
