/*
 * Serializable description of a script: its database file and file path, the CiId and DdId GUIDs,
 * name, ScriptId and ScriptType, plus a stored account name, domain name and password. Most
 * properties pass straight through to their fields without checks. Id has a protected setter, so
 * only this class or a derived one assigns it, and it stays Guid.Empty otherwise.
 */
using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.ComplianceRules.DataContracts
{
    [Serializable]
    public class ScriptDefinition
    {
        private Guid _id;
        private Guid _ciId;
        private string _dbFile;
        private Guid _ddId;
        private string _filePath;
        private string _name;
        private string _accountName;
        private string _domainName;
        private string _password;
        private ScriptTypes _scriptType;
        private string _scriptId;
        private List<ScriptParameter> _parameters;

        public Guid CiId
        {
            get { return _ciId; }
            set { _ciId = value; }
        }

        public string DbFile
        {
            get { return _dbFile; }
            set { _dbFile = value; }
        }

        public Guid DdId
        {
            get { return _ddId; }
            set { _ddId = value; }
        }

        public string FilePath
        {
            get { return _filePath; }
            set { _filePath = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string AccountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        public string DomainName
        {
            get { return _domainName; }
            set { _domainName = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public ScriptTypes ScriptType
        {
            get { return _scriptType; }
            set { _scriptType = value; }
        }

        public string ScriptId
        {
            get { return _scriptId; }
            set { _scriptId = value; }
        }

        public List<ScriptParameter> Parameters
        {
            get { return _parameters; }
            // Parameters is never created here and reads null until a subclass assigns it; outside
            // callers can change the list's contents but cannot replace the list.
            protected set { _parameters = value; }
        }

        public Guid Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        /// <summary>
        /// This is virtual so subclasses can supply a folder; the base class always returns an
        /// empty string.
        /// </summary>
        public virtual string DatabaseStorageFolder
        {
            get { return string.Empty; }
        }
    }
}
