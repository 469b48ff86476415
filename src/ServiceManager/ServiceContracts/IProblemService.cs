namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Problem service WSC Interface
    /// </summary>
    public interface IProblemService
    {
    }
}
