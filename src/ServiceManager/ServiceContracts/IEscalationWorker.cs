using System;

namespace talnerex.SPS.Contracts.ServiceManager.ServiceContracts
{
    /// <summary>
    /// Escalation worker interface
    /// </summary>
    public interface IEscalationWorker
    {
        /// <summary>
        /// Updates the cached service time profile item.
        /// </summary>
        /// <param name="objectId">The object id.</param>
        void UpdateServiceTimeProfileCachedItem(Guid objectId);

        /// <summary>
        /// Updates the cached country holiday item.
        /// </summary>
        /// <param name="country">The country.</param>
        void UpdateCountryHolidayCachedItem(int country);
    }
}
