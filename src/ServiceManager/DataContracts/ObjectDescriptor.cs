using System;
using System.Collections.Generic;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the description of an object.
	/// </summary>
	[Serializable]
	public class ObjectDescriptor
	{
		/// <summary>
		/// Identity comes only through the constructor; there is no parameterless constructor.
		/// </summary>
		private Guid _objectID;
		private Guid _typeID;
		/// <summary>
		/// Created once per instance with no setter, so callers fill it through the getter; keys
		/// may repeat and insertion order is kept.
		/// </summary>
		private IList<KeyValuePair<string, string>> _data = new List<KeyValuePair<string, string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="ObjectDescriptor"/> class.
		/// </summary>
		/// <param name="objectID">The object ID.</param>
		/// <param name="typeID">The type ID.</param>
		public ObjectDescriptor(Guid objectID, Guid typeID)
		{
			_objectID = objectID;
			_typeID = typeID;
		}
		/// <summary>
		/// Gets or sets the object ID.
		/// </summary>
		/// <value>The object ID.</value>
		public Guid ObjectID
		{
			get { return this._objectID; }
			set { this._objectID = value; }
		}
		/// <summary>
		/// Gets or sets the type ID.
		/// </summary>
		/// <value>The type ID.</value>
		public Guid TypeID
		{
			get { return this._typeID; }
			set { this._typeID = value; }
		}
		/// <summary>
		/// Gets the data.
		/// </summary>
		/// <value>The data.</value>
		public IList<KeyValuePair<string, string>> Data
		{
			// Returns the live list, so changes by the caller show up in this descriptor.
			get { return this._data; }
		}

	}
}
