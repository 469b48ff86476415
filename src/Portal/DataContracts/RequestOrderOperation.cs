/*
 * Pairs an object id with free-text comments as a data contract. With no constructor, the id
 * starts as Guid.Empty and Comments as null, and both are stored unchecked.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    #region Using Directives

    using System;
    using System.Runtime.Serialization;

    #endregion
    [Serializable]
    [DataContract]
    public class RequestOrderOperation
    {
        private Guid _objectId;

        private string _comments;

        [DataMember]
        public Guid ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }

        [DataMember]
        public string Comments
        {
            get { return _comments; }
            set { _comments = value; }
        }
    }
}
