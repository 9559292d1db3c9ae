/*
 * Holds one script record with a code, simpleno, topic, default flag and content, all kept as
 * plain strings that stay null until set. c_isdefault is a string rather than a bool, so it is up
 * to callers to decide how its text is read. No setter validates or trims its value.
 */
using System;
using CRM.DataEntity.Common;

namespace CRM.DataEntity.CallCenter
{
    [System.Serializable()]
    public class ScriptEntity : IEntityBase
    {
       
        private string _c_code;
        public string c_code
        {
            set { _c_code = value; }
            get { return _c_code; }
        }
        private string _c_simpleno;
        public string c_simpleno
        {
            set { _c_simpleno = value; }
            get { return _c_simpleno; }
        }
        private string _c_topic;
        public string c_topic
        {
            set { _c_topic = value; }
            get { return _c_topic; }
        }
        private string _c_isdefault;
        public string c_isdefault
        {
            set { _c_isdefault = value; }
            get { return _c_isdefault; }
        }
        private string _c_content;
        public string c_content
        {
            set { _c_content = value; }
            get { return _c_content; }
        }
    }
}
