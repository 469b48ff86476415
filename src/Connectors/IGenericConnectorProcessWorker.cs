#pragma warning disable 1591
using System;

namespace talnerex.SPS.Contracts.Connectors
{

    /// <summary>
    /// Starts and stops monitoring one connector at a time, keyed by its id.
    /// </summary>
    public interface IGenericConnectorProcessWorker
    {
	    /// <summary>
	    /// Enables monitor of specific connector
	    /// </summary>
	    void ActivateMonitor(Guid connectorId);

	    /// <summary>
	    /// Disables monitor of specific connector
	    /// </summary>
	    void DiactivateMonitor(Guid connectorId);
    }
}
