/*
 * Holds call-center connection and routing settings as string properties, plus two DataTables of
 * agent IDs and customer accounts that are created on first read. Callers fill the properties and
 * then read IsConfig to see whether the minimum settings are present. Every string field starts as
 * an empty string, but the setters store whatever they are given, including null. The class is
 * marked serializable and implements IEntityBase.
 */
using System;
using System.Data;
using CRM.DataEntity.Common;

namespace CRM.DataEntity.CallCenter
{
    [Serializable()]
    public class CallCenterConfigEntity : IEntityBase
    {
        /// <summary>
        /// Starting each field at string.Empty means a property that was never set reads as ""
        /// rather than null; IsConfig treats the two the same.
        /// </summary>
        private string _provider = string.Empty;
        private string _ctiIp = string.Empty;
        private string _ctiPort = string.Empty;
        private string _workMode = string.Empty;
        private string _ivrVDN = string.Empty;
        private string _agentVDN = string.Empty;
        private string _playbackVDN = string.Empty;
        private string _ccIP = string.Empty;
        private string _ccPort = string.Empty;
        private string _reportHttpAddress = string.Empty;
        private string _recordIP = string.Empty;
        private string _recordPort = string.Empty;
        private string _outCode = string.Empty;

        /// <summary>
        /// Backing field for AgentIDs; it stays null until the getter first runs.
        /// </summary>
        private DataTable _agentids;
        public DataTable AgentIDs
        {
            // The first read creates an empty DataTable, so callers can add columns or rows
            // without a null check. If the setter is given null, the next read replaces it with a
            // new empty table.
            get
            {
                if (_agentids == null)
                {
                    _agentids = new DataTable();
                }
                return _agentids;
            }
            set { _agentids = value; }
        }

        private DataTable _custAccounts;
        public DataTable CustAccounts
        {
            // Same lazy creation as AgentIDs: reading never returns null, even after assigning
            // null.
            get
            {
                if (_custAccounts == null)
                {
                    _custAccounts = new DataTable();
                }
                return _custAccounts;
            }
            set { _custAccounts = value; }
        }

        public string Provider
        {
            get { return _provider; }
            set { _provider = value; }
        }
        public string CtiIP
        {
            get { return _ctiIp; }
            set { _ctiIp = value; }
        }
        public string CtiPort
        {
            get { return _ctiPort; }
            set { _ctiPort = value; }
        }
        public string WorkMode
        {
            get { return _workMode; }
            set { _workMode = value; }
        }
        public string IvrVDN
        {
            get { return _ivrVDN; }
            set { _ivrVDN = value; }
        }
        public string AgentVDN
        {
            get { return _agentVDN; }
            set { _agentVDN = value; }
        }
        public string PlaybackVDN
        {
            get { return _playbackVDN; }
            set { _playbackVDN = value; }
        }
        public string CCIP
        {
            get { return _ccIP; }
            set { _ccIP = value; }
        }
        public string CCPort
        {
            get { return _ccPort; }
            set { _ccPort = value; }
        }
        public string ReportHttpAddress
        {
            get { return _reportHttpAddress; }
            set { _reportHttpAddress = value; }
        }
        public string RecordIP
        {
            get { return _recordIP; }
            set { _recordIP = value; }
        }
        public string RecordPort
        {
            get { return _recordPort; }
            set { _recordPort = value; }
        }
        public string OutCode
        {
            get { return _outCode; }
            set { _outCode = value; }
        }
        /// <summary>
        /// Only Provider, CtiIP and WorkMode are checked; ports, VDNs and addresses may still be
        /// empty when this is true.
        /// </summary>
        public bool IsConfig
        {
            get
            {
                // The result is false if any of the three is null or "". For example, Provider
                // "A", CtiIP "" and WorkMode "1" gives false. A value of only spaces counts as
                // set.
                if (string.IsNullOrEmpty(Provider) || string.IsNullOrEmpty(CtiIP) || string.IsNullOrEmpty(WorkMode))
                {
                    return false;

                }
                return true;
            }
        }

    }
}
