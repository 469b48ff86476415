using System;
using System.Runtime.Serialization;
using Valnonex.Contracts.Common;

namespace talnerex.SPS.Contracts.MasterData.DataContracts
{
    /// <summary>
    /// data for password reset
    /// </summary>
    [Serializable]
    [DataContract]
    public class ResetAccountInfo : ICloneable
    {
        #region Properties

        /// <summary>
        /// Gets and sets account id
        /// </summary>
        [DataMember]
        [SchemaRelation(Name = "SPSaccountClassBase", Type = SchemaRelationType.ASSOCIATION)]
        public Guid AccountId { get; set; }


        /// <summary>
        /// Gets and sets person id
        /// </summary>
        [DataMember]
        [SchemaRelation(Name = "SPSUserClassBase", Type = SchemaRelationType.ASSOCIATION)]
        public Guid PersonId { get; set; }

        /// <summary>
        /// Gets or sets the object id of the journal entry if one is created
        /// </summary>
        [DataMember]
        [SchemaRelation(Name = "SPSActivityTypeIncident", Type = SchemaRelationType.COMPOSITION)]
        public Guid JournalObjectId { get; set; }

        /// <summary>
        /// does account have to be unlocked
        /// </summary>
        [DataMember]
        public bool IsUnlockRequested { get; set; }
        /// <summary>
        /// reset person tokens if ProductTokenmCheckEnabled activated
        /// </summary>
        [DataMember]
        public bool IsResetPersonTokensRequested { get; set; }
        /// <summary>
        /// is the password reset to happen
        /// </summary>
        [DataMember]
        public bool IsChangePasswordRequested { get; set; }

        /// <summary>
        /// Gets or sets the accounts change password on login flag
        /// </summary>
        [DataMember]
        public bool ChangePasswordOnLogin { get; set; }

        /// <summary>
        /// password if applicable (when IsChangePasswordRequested is true)
        /// </summary>
        [DataMember]
        public string NewPassword { get; set; }

        /// <summary>
        /// Flag if user is allowed to change his password.
        /// </summary>
        [DataMember]
        public bool IsPasswordChangeDenied { get; set; }

        /// <summary>
        /// Gets or sets the IsPasswordLifetimeUnlimited flag.
        /// </summary>
        [DataMember]
        public bool IsPasswordLifetimeUnlimited { get; set; }
        #endregion

        /// <summary>
        /// Copies every member one by one, so a member added to the class must also be added here
        /// or it is dropped from the clone. Strings are shared between the copies, which is
        /// harmless since strings are immutable.
        /// </summary>
        public ResetAccountInfo Clone()
        {
            return new ResetAccountInfo
            {
                AccountId = AccountId,
                JournalObjectId = JournalObjectId,
                IsUnlockRequested = IsUnlockRequested,
                IsChangePasswordRequested = IsChangePasswordRequested,
                ChangePasswordOnLogin = ChangePasswordOnLogin,
                NewPassword = NewPassword,
                IsPasswordChangeDenied = IsPasswordChangeDenied,
                IsPasswordLifetimeUnlimited = IsPasswordLifetimeUnlimited,
                PersonId = PersonId,
                IsResetPersonTokensRequested = IsResetPersonTokensRequested
            };
        }

        #region ICloneable Members

        /// <summary>
        /// Explicit implementation, so callers that use the class type directly get the typed
        /// Clone.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion
    }
}
