/*
 * Carries one knowledge-base article as a data contract: subject, solution text and solution, type
 * name and ID, creation time, average rating, article ID, a rating permission value, the creator's
 * first and last names, and the object's Guid. Every property is a data member backed by its own
 * private field, with no checks. Unlike ObjectId, which is a Guid, the article ID and type ID are
 * held as strings.
 */
using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts.KBArticle
{
    [DataContract]
    public class KBArticleData
    {
        #region .Data Members
        #region Private Variables
        string _solutionText;
        string _subject;
        string _solution;
        string _typeName;
        /// <summary>
        /// DateTime is a value type, so this holds DateTime.MinValue when it is never set.
        /// </summary>
        DateTime _createdOn;
        /// <summary>
        /// Stored as a float, so an average such as 4.1 is kept as the nearest float value and not
        /// exactly.
        /// </summary>
        float _ratingAverage;
        string _articleId;
        /// <summary>
        /// An int, not a bool, so any value passes through unchanged; the meaning of each number
        /// depends on the code that fills it.
        /// </summary>
        int _allowRating;
        string _typeId;
        string _creatorFirstName;
        string _creatorLastName;
        Guid _objectId;
        #endregion

        #region Public Properties

        [DataMember]
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        [DataMember]
        public string SolutionText
        {
            get { return _solutionText; }
            set { _solutionText = value; }
        }

        [DataMember]
        public string Solution
        {
            get { return _solution; }
            set { _solution = value; }
        }

        [DataMember]
        public string TypeName
        {
            get { return _typeName; }
            set { _typeName = value; }
        }

        [DataMember]
        public DateTime CreatedOn
        {
            get { return _createdOn; }
            set { _createdOn = value; }
        }

        [DataMember]
        public float RatingAverage
        {
            get { return _ratingAverage; }
            set { _ratingAverage = value; }
        }

        [DataMember]
        public string ArticleId
        {
            get { return _articleId; }
            set { _articleId = value; }
        }

        [DataMember]
        public int AllowRating
        {
            get { return _allowRating; }
            set { _allowRating = value; }
        }

        [DataMember]
        public string TypeId
        {
            get { return _typeId; }
            set { _typeId = value; }
        }

        [DataMember]
        public string CreatorFirstName
        {
            get { return _creatorFirstName; }
            set { _creatorFirstName = value; }
        }

        [DataMember]
        public string CreatorLastName
        {
            get { return _creatorLastName; }
            set { _creatorLastName = value; }
        }

        [DataMember]
        public Guid ObjectId
        {
            get { return _objectId; }
            set { _objectId = value; }
        }
        #endregion
        #endregion

    }
}
