/*
 * Declares a booking type that adds nothing to UnistallationBookingInfo and inherits all of its
 * members unchanged.
 */
namespace talnerex.SPS.Contracts.Portal.DataContracts
{
    public class RepairBookingInfo : UnistallationBookingInfo
    {
    }
}
