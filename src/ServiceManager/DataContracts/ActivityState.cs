/*
 * Activity states numbered from 200; Resolved jumps to 220, leaving 206 to 219 unassigned.
 */
namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// Provodes the activity state.
    /// </summary>
    public enum ActivityState
    {
        New = 200,
        Assigned = 201,
        InProgress = 202,
        OnHold = 203,
        Closed = 204,
        Planned = 205,
        Resolved = 220
    }
}
