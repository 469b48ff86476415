/*
 * Carries two where-clause texts and default mobile and target choices as a data contract. Each
 * property reads and writes its private field with no check or conversion, so the Guids start
 * empty and the strings start null.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class MobileTargetInfo
    {
        #region Fields

        private string _initialWhereClause;

        private Guid _defaultMobile;

        private string _showAllWhereClause;

        private string _defaultMobileName;

        private Guid _defaultTarget;

        #endregion

        #region Properties

        /// <summary>
        /// The clause text is stored exactly as given; this type neither builds nor parses it.
        /// </summary>
        [DataMember]public string InitialWhereClause { get { return _initialWhereClause; } set { _initialWhereClause = value; } }

        [DataMember]public Guid DefaultTarget { get { return _defaultTarget; } set { _defaultTarget = value; } }

        [DataMember]public Guid DefaultMobile { get { return _defaultMobile; } set { _defaultMobile = value; } }

        [DataMember]public string DefaultMobileName { get { return _defaultMobileName; } set { _defaultMobileName = value; } }

        [DataMember]public string ShowAllWhereClause { get { return _showAllWhereClause; } set { _showAllWhereClause = value; } }

        #endregion
    }
}
