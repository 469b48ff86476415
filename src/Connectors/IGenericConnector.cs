/*
 * Common connector contract: enable, disable, react to configuration changes, and report
 * connectivity as a ConnectorResult.
 */
#pragma warning disable 1591
namespace talnerex.SPS.Contracts.Connectors
{
    public interface IGenericConnector
    {
	    void EnableConnector();

	    void DisableConnector();

	    void OnConfigChange();

	    ConnectorResult CheckConnectivity();

	    string CustomEnableControl { get; }
	}
    
}
