using System;
using talnerex.SPS.Contracts.Portal.DataContracts;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{
    /// <summary>
    /// service for executing portal provisioning action from another client
    /// </summary>
    public interface IPortalProvisioningWorker
    {
        /// <summary>
        /// Sets the booking provisioning state.
        /// </summary>
        /// <param name="bookingID">The booking ID.</param>
        /// <param name="state">The state.</param>
        void SetBookingProvisioningState(Guid bookingID, BookingProvisioningStatus state);

        /// <summary>
        /// Sets the state of the order.
        /// </summary>
        /// <param name="orderObjectID">The order object ID.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        bool SetOrderState(Guid orderObjectID, int state);

        /// <summary>
        /// Completes the order provisioning.
        /// </summary>
        /// <param name="orderId">The order id.</param>
        void CompleteOrderProvisioning(Guid orderId);

        /// <summary>
        /// updatest the provisioning step of service booking
        /// </summary>
        /// <param name="bookingID">booking's object ID</param>
        /// <param name="step">new provisioning step</param>
        void SetProvisioningStep(Guid bookingID, int step);

        /// <summary>
        /// Starts the provisioning process for order without installation workflows
        /// </summary>
        /// <param name="orderId">The order id.</param>
        void StartProvisioningProcess(Guid orderId);

        /// <summary>
        /// Takes the final provisioning status for the booking's workflow, using the same status
        /// type as SetBookingProvisioningState.
        /// </summary>
        void CompleteBookingProvisioningWorkflow(Guid bookingId, BookingProvisioningStatus state);

        /// <summary>
        /// Assings the managed service to target.
        /// </summary>
        /// <param name="objectID">The managed service id.</param>
        /// <param name="targetInfo">The target info.</param>
        Guid[] AssingServiceToTargets(Guid objectID, TargetInfo targetInfo);

        /// <summary>
        /// Same signature as AssingServiceToTargets, but the id refers to a service set. Returns
        /// the ids created for the targets.
        /// </summary>
        Guid[] AssingServiceSetToTargets(Guid objectID, TargetInfo targetInfo);

        /// <summary>
        /// Assigns the AD group to target.
        /// </summary>
        /// <param name="adgroupID">The adgroup object id.</param>
        /// <param name="targetID">The target object id.</param>
        /// <param name="isAccount">if set to <c>true</c> [is account].</param>
        /// <param name="isInstall">if set to <c>true</c> [is install].</param>
        /// <returns></returns>
        ResultInfo AssignADGroup(Guid adgroupID, Guid targetID, bool isAccount, bool isInstall);


        /// <summary>
        /// Assigns the asset from stock.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="changeID">The change ID.</param>
        /// <param name="isInstall">The install flag.</param>
        /// <returns></returns>
        Guid AssignAssetFromStock(AssetFromStockInfo info, Guid changeID, bool isInstall);
    }
}
