/*
 * Holds account-target settings as a serializable data contract: a default account given by Guid,
 * display name and base fragment ID, plus two stored where-clause strings, one initial and one for
 * showing all. Each property only reads and writes its own private backing field, with no checks
 * and no derived values.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    [Serializable]
    [DataContract]
    public class AccountTargetInfo 
    {
        public AccountTargetInfo()
        {
        }
        private bool _fillTarget;
        private string _initialWhereClause;
        private string _defaultAccountName;
        private Guid _defaultAccount;
        private string _showAllWhereClause;
        private Guid _defaultAccountBaseFragmentId;

        [DataMember]
        public string InitialWhereClause
        {
            get { return _initialWhereClause; }
            set { _initialWhereClause = value; }
        }

        /// <summary>
        /// FillTarget has no DataMember, so the data-contract serializer skips it and a receiver
        /// reads false. Only serialization that relies on [Serializable] copies its backing field.
        /// </summary>
        public bool FillTarget
        {
            get { return _fillTarget; }
            set { _fillTarget = value; }
        }

        [DataMember]
        public Guid DefaultAccount
        {
            get { return _defaultAccount; }
            set { _defaultAccount = value; }
        }

        [DataMember]
        public Guid DefaultAccountBaseFragmentId
        {
            get { return _defaultAccountBaseFragmentId; }
            set { _defaultAccountBaseFragmentId =value; }
        }

        [DataMember]
        public string ShowAllWhereClause
        {
            get { return _showAllWhereClause; }
            set { _showAllWhereClause = value; }
        }

        [DataMember]
        public string DefaultAccountName
        {
            get { return _defaultAccountName; }
            set { _defaultAccountName = value; }
        }
    }
}
