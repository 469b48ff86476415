using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the Knowledge Base Article information.
	/// </summary>
	[Serializable]
	public class KBArticleInfo
	{
		/// <summary>
		/// This class has no DataContract, so under [Serializable] these private fields, not the
		/// property names, form the serialized shape; renaming a field changes that shape.
		/// </summary>
		private string _summary;
		private string _description;
		private string _descriptionHTML;
		private string _ticketNumber;
		private Guid[] _categories;
		private Guid _creator;
		private PropertyValue[] _extraProperties;
		private Guid _objectId;
		/// <summary>
		/// Stays DateTime.MinValue until ExpirationDate is set.
		/// </summary>
		private DateTime _deadline;
		/// <summary>
		/// Subject reads and writes _summary, and ExpirationDate reads and writes _deadline.
		/// </summary>
		private KBArticleStatus _state;
		private KBArticleType _type;
		private bool _visibleInSSP;

		/// <summary>
		/// Initializes a new instance of the <see cref="KBArticleInfo"/> class.
		/// </summary>
		public KBArticleInfo()
		{
			// A new article starts hidden from the self-service portal and in the Imported state;
			// Type keeps the enum's zero value.
			_visibleInSSP = false;
			_state = KBArticleStatus.Imported;
		}
		/// <summary>
		/// Gets or sets a value indicating whether [visible in SSP].
		/// </summary>
		/// <value><c>true</c> if [visible in SSP]; otherwise, <c>false</c>.</value>
		public bool VisibleInSSP
		{
			get { return this._visibleInSSP; }
			set { this._visibleInSSP = value; }
		}
		/// <summary>
		/// Gets or sets the state.
		/// </summary>
		/// <value>The state.</value>
		public KBArticleStatus State
		{
			get { return this._state; }
			set { this._state = value; }
		}
		/// <summary>
		/// Gets or sets the type.
		/// </summary>
		/// <value>The type.</value>
		public KBArticleType Type
		{
			get { return this._type; }
			set { this._type = value; }
		}
		/// <summary>
		/// Gets or sets the ticket number.
		/// </summary>
		/// <value>The ticket number.</value>
		public string TicketNumber
		{
			get { return this._ticketNumber; }
			set { this._ticketNumber = value; }
		}
		/// <summary>
		/// Gets or sets the creator.
		/// </summary>
		/// <value>The creator.</value>
		public Guid Creator
		{
			get { return this._creator; }
			set { this._creator = value; }
		}
		/// <summary>
		/// Gets or sets the subject.
		/// </summary>
		/// <value>The subject.</value>
		public string Subject
		{
			get { return this._summary; }
			set { this._summary = value; }
		}
		/// <summary>
		/// Gets or sets the description.
		/// </summary>
		/// <value>The description.</value>
		public string Description
		{
			get { return this._description; }
			set { this._description = value; }
		}
		/// <summary>
		/// Gets or sets the description HTML.
		/// </summary>
		/// <value>The description HTML.</value>
		public string DescriptionHTML
		{
			get { return this._descriptionHTML; }
			set { this._descriptionHTML = value; }
		}
		/// <summary>
		/// Gets or sets the categories.
		/// </summary>
		/// <value>The categories.</value>
		public Guid[] Categories
		{
			get { return this._categories; }
			set { this._categories = value; }
		}
		/// <summary>
		/// Gets or sets the extra properties.
		/// </summary>
		/// <value>The extra properties.</value>
		public PropertyValue[] ExtraProperties
		{
			get { return this._extraProperties; }
			set { this._extraProperties = value; }
		}

		/// <summary>
		/// Gets or sets the object identifier.
		/// </summary>
		/// <value>The object identifier.</value>
		public Guid ObjectID
		{
			get { return this._objectId; }
			set { this._objectId = value; }
		}

		/// <summary>
		/// Gets or sets the archive date.
		/// </summary>
		/// <value>The archive date.</value>
		public DateTime ExpirationDate
		{
			get { return this._deadline; }
			set { this._deadline = value; }
		}
	}
}
