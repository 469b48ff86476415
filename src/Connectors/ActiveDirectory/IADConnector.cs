/*
 * Extends the generic connector contract with configuration reload and a parameterless import
 * trigger.
 */
namespace talnerex.SPS.Contracts.Connectors.ActiveDirectory
{
    public interface IADConnector : IGenericConnector
    {
        void ReloadConfig();

        void RunImport();
    }
}
