using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
    /// <summary>
    /// class to store different usable escalation points to select an escalation step for a Activity
    /// </summary>
    [Serializable]
    public class ActivityEscalationData : IComparable<ActivityEscalationData>, IEquatable<ActivityEscalationData>
    {
        /// <summary>
        /// point In time for initialisation of the solution step (Solution SLM)
        /// </summary>
        public DateTime? SolutionPoint { get; set; }

        /// <summary>
        /// point In time for initialisation of the reaction step (Reaction SLM)
        /// </summary>
        public DateTime? ReactionPoint { get; set; }

        /// <summary>
        /// Compares the current instance with another object of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="other">An object to compare with this instance</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. 
        /// </returns>
        public int CompareTo(ActivityEscalationData other)
        {
            // Delegates to the static comparison, so the instance form and the operators share one
            // ordering.
            return CompareTo(this, other);
        }

        /// <summary>
        /// Indicates whether the current object is equal to another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>true if the current object is equal to the other parameter; otherwise, false.</returns>
        public bool Equals(ActivityEscalationData other)
        {
            return Equals(this, other);
        }

        /// <summary>Determines whether the specified object is equal to the current object.</summary>
        /// <returns>true if the specified object  is equal to the current object; otherwise, false.</returns>
        /// <param name="obj">The object to compare with the current object. </param>
        public override bool Equals(object obj)
        {
            // in case of null return false
            if (ReferenceEquals(null, obj))
            {
                // Equals(object) returns false for other runtime types, including subclasses; the
                // typed Equals and == compare only the two points and ignore type.
                return false;
            }

            // in case of same object return true
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // in case of different types return false
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // return equals when comparing the same type
            return Equals((ActivityEscalationData)obj);
        }

        /// <summary>Serves as the default hash function.</summary>
        /// <returns>A hash code for the current object.</returns>
        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes both points and so matches Equals, which treats instances as equal only
                // when both points match. 397 is an odd prime multiplier that spreads
                // SolutionPoint before the XOR.
                return (SolutionPoint.GetHashCode() * 397) ^ ReactionPoint.GetHashCode();
            }
        }

        /// <summary>
        /// Compares the first and second object and returns an integer that indicates whether the first instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="first">first object</param>
        /// <param name="second">first object</param>
        /// <returns>A value that indicates the relative order of the objects being compared. </returns>
        public static int CompareTo(ActivityEscalationData first, ActivityEscalationData second)
        {
            //in case of null, set the other pointer lower
            if (ReferenceEquals(null, second))
            {
                // A null second sorts before any non-null first; with both null they are equal.
                return ReferenceEquals(null, first) ? 0 : 1;
            }

            if (ReferenceEquals(null, first))
            {
                return -1;
            }

            // compare by SolutionPoint
            if (Nullable.Compare(first.SolutionPoint, second.SolutionPoint) < 0)
            {
                // A null point sorts before any value; null == null counts as equal below.
                return -1;
            }

            // ReactionPoint decides only when SolutionPoint matches, e.g. equal solution points
            // with 08:00 vs 09:00 reactions give -1.
            if (first.SolutionPoint == second.SolutionPoint
              && Nullable.Compare(first.ReactionPoint, second.ReactionPoint) < 0)
            {
                return -1;
            }
            else if (first.SolutionPoint == second.SolutionPoint
                && first.ReactionPoint == second.ReactionPoint)
            {
                return 0;
            }

            // Every remaining case follows the second point.
            return 1;
        }

        /// <summary>
        /// Compares the first and second object and returns true if they are equal
        /// </summary>
        /// <param name="first">first object instance</param>
        /// <param name="second">first object instance</param>
        /// <returns>true for first or second objects being equal,  otherwise false </returns>
        public static bool Equals(ActivityEscalationData first, ActivityEscalationData second)
        {
            // Equality is defined as the comparison returning 0, so two null points or two
            // matching points are equal.
            return 0 == CompareTo(first, second);
        }

        /// <summary>
        /// Returns whether one object is greater then another
        /// </summary>
        /// <param name="first">first object instance</param>
        /// <param name="second">second object instance</param>
        /// <returns>true for first being greater then second, false otherwise</returns>
        public static bool operator >(ActivityEscalationData first, ActivityEscalationData second)
        {
            return 0 < CompareTo(first, second);
        }

        /// <summary>
        /// Returns whether one object is less then another
        /// </summary>
        /// <param name="first">first object instance</param>
        /// <param name="second">second object instance</param>
        /// <returns>true for first being less then second, false otherwise</returns>
        public static bool operator <(ActivityEscalationData first, ActivityEscalationData second)
        {
            return 0 > CompareTo(first, second);
        }

        /// <summary>
        /// Returns whether the value of the specified object is equal to this object.
        /// </summary>
        /// <param name="first">first object instance</param>
        /// <param name="second">second object instance</param>
        /// <returns> true if this object and value represent the same value; otherwise, false.</returns>
        public static bool operator ==(ActivityEscalationData first, ActivityEscalationData second)
        {
            // Overloaded == compares values; x == null is true only when x is null.
            return Equals(first, second);
        }

        /// <summary>
        /// Returns whether the value of the specified object is equal to this object.
        /// </summary>
        /// <param name="first">first object instance</param>
        /// <param name="second">second object instance</param>
        /// <returns> true if this object and value represent the same value; otherwise, false.</returns>
        public static bool operator !=(ActivityEscalationData first, ActivityEscalationData second)
        {
            return !Equals(first, second);
        }
    }
}
