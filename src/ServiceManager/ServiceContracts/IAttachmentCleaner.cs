/*
 * Contract with one operation, which takes no input and returns no result.
 */
namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    public interface IAttachmentCleaner
    {
        void RunCleaning();
    }

}
