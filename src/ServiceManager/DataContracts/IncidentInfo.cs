using System;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// The activity information for the <see cref="SPSActivityTypeIncident"/>
	/// </summary>
	[Serializable]
	[DataContract]
	public class IncidentInfo : TicketActivityInfo
	{
	}
}
