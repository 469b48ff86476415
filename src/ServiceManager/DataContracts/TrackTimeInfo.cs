/*
 * Records one time entry for an object given by type ID and object ID: minutes as a float,
 * description, activity type, begin and end, and a flag for manual changes. No value is checked
 * against another.
 */
using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{

    [Serializable]
    public class TrackTimeInfo
    {
        public TrackTimeInfo()
        {
        }
        public Guid TypeId { get; set; }

        public Guid ObjectId { get; set; }

        public float Minutes { get; set; }

        public string Description { get; set; }

        public int ActivityType { get; set; }

        public DateTime Begin { get; set; }

        public DateTime End { get; set; }

        public bool ManuallyChanged { get; set; }
    }
}
