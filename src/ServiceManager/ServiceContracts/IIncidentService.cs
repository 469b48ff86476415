namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Incident service WSC Interface
    /// </summary>
    public interface IIncidentService
    {
    }
}
