using System;

namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Change service WSC interface
    /// </summary>
    public interface IChangeService
    {
        /// <summary>
        /// Closes the changes in one call and returns ids. The contract does not say whether these
        /// are the closed ones.
        /// </summary>
        System.Guid[] Close(System.Guid[] changeIds, talnerex.SPS.Contracts.ServiceManager.DataContracts.ChangeCloseInfo info);

        /// <summary>
        /// Creates the change.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <returns></returns>
        System.Guid CreateChange(talnerex.SPS.Contracts.ServiceManager.DataContracts.ChangeInfo info);

        /// <summary>
        /// Withdraw change request
        /// </summary>
        /// <param name="changeObjectId">change object ID</param>
        /// <param name="reasons">reasons for withdrawal</param>
        void Withdraw(System.Guid changeObjectId, string reasons, bool journalEntryVisibleInPortal);

        /// <summary>
        /// visibleInPortal controls whether portal users see the comment.
        /// </summary>
        void AddComment(System.Guid changeObjectId, string comment, bool visibleInPortal);

        /// <summary>
        /// Takes both the change id and the template it was created from.
        /// </summary>
        void NotifyChangeRequestCreated(System.Guid changeId, System.Guid changeTemplateId);
    }
}
