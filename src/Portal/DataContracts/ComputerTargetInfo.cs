/*
 * Describes a computer target as a serializable data contract: the computer's ID and name, whether
 * it belongs to an environment or a restricted one, flags for browsing all computers and filling
 * the target, and where-clause strings for the initial list and the show-all list. It also flags
 * whether the service is already shopped or installed. Values sit in private fields behind plain
 * get/set pairs, except two auto-properties. No member checks or derives anything.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    /// <summary>
    /// POCO Info contract, containing Computer Target Info
    /// </summary>
    [Serializable]
    [DataContract]
    public class ComputerTargetInfo 
    {
        public ComputerTargetInfo()
        {
        }
        private bool _computerBelongsToEnvironment;
        private bool _allPortfoliosHaveEnvironmentRestrictions;
        private Guid _computerTargetId;
        private bool _fillTarget;
        private bool _browseAllComputers;
        private bool _computerBelongsToRestrictedEnvironement;
        private string _computerName;
        private string _initialWhereClause;

        [DataMember]
        public bool ServiceIsAlreadyShoppedOrInstalled { get; set; }

        [DataMember]
        public bool ComputerBelongsToEnvironment
        {
            get { return _computerBelongsToEnvironment; }
            set { _computerBelongsToEnvironment = value; }
        }
        /// <summary>
        /// Has no DataMember, so the data-contract serializer skips it and the other side reads
        /// false. Only serialization that relies on [Serializable] copies the field.
        /// </summary>
        public bool AllPortfoliosHaveEnvironmentRestrictions
        {
            get { return _allPortfoliosHaveEnvironmentRestrictions; }
            set { _allPortfoliosHaveEnvironmentRestrictions = value; }
        }

        [DataMember]
        public string InitialWhereClause
        {
            get { return _initialWhereClause; }
            set { _initialWhereClause = value; }
        }

        [DataMember]
        public string ShowAllWhereClause { get; set; }

        /// <summary>
        /// Also not a data member, so it stays on the local side in the same way as the portfolio
        /// flag.
        /// </summary>
        public bool ComputerBelongsToRestrictedEnvironement
        {
            get { return _computerBelongsToRestrictedEnvironement; }
            set { _computerBelongsToRestrictedEnvironement = value; }
        }

        [DataMember]
        public bool BrowseAllComputers
        {
            get { return _browseAllComputers; }
            set { _browseAllComputers = value; }
        }

        [DataMember]
        public bool FillTarget
        {
            get { return _fillTarget; }
            set { _fillTarget = value; }
        }

        [DataMember]
        public Guid ComputerTargetID
        {
            get { return _computerTargetId; }
            set { _computerTargetId = value; }
        }

        [DataMember]
        public string ComputerName 
        {
            get { return _computerName; }
            set { _computerName = value; }
        }
    }
}
