/*
 * Checks that ActivityEscalationData orders first by SolutionPoint, then by ReactionPoint, and
 * that Sort, CompareTo, Equals, GetHashCode and the comparison operators all agree. At builds both
 * points on one day from two hours, so each case reads as solution/reaction hours.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 7: escalation points order by solution, then reaction point.
	/// </summary>
	public class EscalationOrderingTests
	{
		private static ActivityEscalationData At(int solutionHour, int reactionHour)
		{
			return new ActivityEscalationData
			{
				SolutionPoint = new DateTime(2026, 5, 4, solutionHour, 0, 0),
				ReactionPoint = new DateTime(2026, 5, 4, reactionHour, 0, 0)
			};
		}

		[Fact]
		public void SortingOrdersBySolutionThenReaction()
		{
			var list = new List<ActivityEscalationData> { At(10, 9), At(8, 9), At(10, 8), At(9, 12) };

			list.Sort();

			// Trace: solution 8 comes first; 9/12 precedes 10/8 because solution decides before
			// reaction; the two 10s are then split by reaction, 8 before 9.
			Assert.Equal(new[] { "8/9", "9/12", "10/8", "10/9" }, list.Select(e => e.SolutionPoint.Value.Hour + "/" + e.ReactionPoint.Value.Hour));
		}

		[Fact]
		public void EqualPointsAreEqualByEveryMeans()
		{
			var a = At(10, 8);
			var b = At(10, 8);

			Assert.True(a == b);
			Assert.False(a != b);
			Assert.True(a.Equals(b));
			Assert.True(a.Equals((object)b));
			Assert.Equal(a.GetHashCode(), b.GetHashCode());
			Assert.Equal(0, a.CompareTo(b));
			// Equals with an argument of another type returns false rather than throwing.
			Assert.False(a.Equals("10/8"));
		}

		[Fact]
		public void OperatorsFollowTheOrdering()
		{
			Assert.True(At(8, 9) < At(9, 8));
			Assert.True(At(9, 9) > At(9, 8));
			Assert.False(At(9, 8) > At(9, 8));
			Assert.True(At(9, 8) != At(9, 9));
		}

		[Fact]
		public void NullsSortFirst()
		{
			var a = At(9, 8);
			ActivityEscalationData none = null;

			// Null sorts before any value: CompareTo(null) is 1, the static CompareTo treats two
			// nulls as equal, and a missing SolutionPoint or ReactionPoint compares lower than a
			// set one.
			Assert.Equal(1, a.CompareTo(null));
			Assert.True(a > none);
			Assert.False(a == none);
			Assert.False(a.Equals((object)null));
			Assert.Equal(0, ActivityEscalationData.CompareTo(null, null));
			Assert.Equal(-1, ActivityEscalationData.CompareTo(none, a));
			Assert.False(none == a);
			Assert.True(none < a);

			var noSolution = new ActivityEscalationData { ReactionPoint = a.ReactionPoint };
			var noReaction = new ActivityEscalationData { SolutionPoint = a.SolutionPoint };
			Assert.Equal(-1, noSolution.CompareTo(a));
			Assert.Equal(1, a.CompareTo(noSolution));
			Assert.Equal(-1, noReaction.CompareTo(a));
			Assert.Equal(1, a.CompareTo(noReaction));
		}
	}
}
