using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Represents the transfer object for a property value.
	/// </summary>
	public sealed class PropertyValue
	{
		/// <summary>
		/// Initializes this instance.
		/// </summary>
		/// <param name="name">The name of the property.</param>
		/// <param name="value">The value of the type.</param>
		public PropertyValue(string name, object value)
		{

			// Name and Value are set only here; no null check is made, so either may be null.
			Name = name;
			Value = value;
		}

		/// <summary>
		/// Gets the name of the property.
		/// </summary>
		[Obsolete("Redundant name. Use Name property instead", true)]
		public string PropertyName => Name;
		public string Name { get; }

		public object Value { get; }
	}
}
