using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Ties a ticket type to its info contract and service interface.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class TicketTypeMetadataAttribute : Attribute
	{
		public TicketTypeMetadataAttribute(Type infoType, Type serviceType)
		{
			InfoType = infoType;
			ServiceType = serviceType;
		}

		public Type InfoType { get; private set; }

		public Type ServiceType { get; private set; }
	}
}
