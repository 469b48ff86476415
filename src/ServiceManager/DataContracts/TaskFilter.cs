using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the filter for the task searching.
	/// </summary>
	[Serializable]
	public class TaskFilter
	{
		/// <summary>
		/// Nullable so that an unset bound differs from a set one; nothing here checks that
		/// CreatedFrom precedes CreatedTill.
		/// </summary>
		private Nullable<DateTime> _createdFrom;
		private Nullable<DateTime> _createdTill;
		private ActivityState[] _states;
		/// <summary>
		/// The Guid members default to Guid.Empty and States defaults to null.
		/// </summary>
		private Guid _category;
		private Guid _responsibleRole;
		private Guid _responsible;

		/// <summary>
		/// Gets or sets the created from.
		/// </summary>
		/// <value>The created from.</value>
		public Nullable<DateTime> CreatedFrom
		{
			get { return this._createdFrom; }
			set { this._createdFrom = value; }
		}

		/// <summary>
		/// Gets or sets the created till.
		/// </summary>
		/// <value>The created till.</value>
		public Nullable<DateTime> CreatedTill
		{
			get { return this._createdTill; }
			set { this._createdTill = value; }
		}
		/// <summary>
		/// Gets or sets the category.
		/// </summary>
		/// <value>The category.</value>
		public Guid Category
		{
			get { return this._category; }
			set { this._category = value; }
		}

		/// <summary>
		/// Gets or sets the responsible role.
		/// </summary>
		/// <value>The responsible role.</value>
		public Guid ResponsibleRole
		{
			get { return this._responsibleRole; }
			set { this._responsibleRole = value; }
		}

		/// <summary>
		/// Gets or sets the responsible.
		/// </summary>
		/// <value>The responsible.</value>
		public Guid Responsible
		{
			get { return this._responsible; }
			set { this._responsible = value; }
		}

		/// <summary>
		/// Gets or sets the states.
		/// </summary>
		/// <value>The states.</value>
		public ActivityState[] States
		{
			get { return this._states; }
			set { this._states = value; }
		}
	}
}
