using System;
using System.Collections.Generic;
using System.ServiceModel;
using talnerex.SPS.Contracts.Portal.DataContracts;

namespace talnerex.SPS.Contracts.Portal.ServiceContracts
{
    /// <summary>
    /// service for booing related actions
    /// </summary>
    public interface IServiceBooking
    {
        /// <summary>
        /// detects mersing bookings manually for service
        /// </summary>
        /// <param name="serviceId">the service object id</param>
        /// <returns>missing bookings information</returns>
        MissingBookingInfo[] ManuallyDetectMissingBookingsForService(Guid serviceId);

        /// <summary>
        /// creates missing bookings
        /// </summary>
        /// <param name="missingBookings">the missing bookings info</param>
        Guid[] CreateMissingBookings(MissingBookingInfo[] missingBookings);

        /// <summary>
        /// Same input as CreateMissingBookings, but returns a sequence. If it is lazy, the work may
        /// run only when the caller enumerates it.
        /// </summary>
        IEnumerable<Guid> CreateEnumerableMissingBookings(MissingBookingInfo[] missingBookings);

        /// <summary>
        /// Returns nothing, so callers get no ids for the bookings it creates.
        /// </summary>
        void CreateMissingBookingsManually(MissingBookingInfo[] missingBookings);
    }
}
