/*
 * Channels through which an incident is entered, numbered 0 to 7, so Phone is the default value.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	/// <summary>
	/// Portal - Incident Entry
	/// </summary>
	public enum IncidentEntry
	{		
		Phone = 0,
        Email = 1,
        Portal = 2,
        CatalogOrder = 3,
        EventTrigger = 4,
        Feedback = 5,
        VirtualSupportAgent = 6,
        ComplianceAlert = 7,
	}
}
