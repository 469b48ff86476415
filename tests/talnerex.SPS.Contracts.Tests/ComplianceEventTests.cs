/*
 * Checks the compliance event DTOs: an EventContextDTO built from a rule ID holds EventItem
 * entries, each with its own list of EventItemData. Shared IDs and one date feed every EventItem
 * constructor, so the tests can compare members one by one.
 */
using System;
using talnerex.SPS.Contracts.ComplianceRules;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 10: compliance events.
	/// </summary>
	public class ComplianceEventTests
	{
		/// <summary>
		/// Static readonly, so both tests see the same values even though xUnit creates a new class
		/// instance per test.
		/// </summary>
		private static readonly Guid Ci = Guid.NewGuid();
		private static readonly Guid ObjectId = Guid.NewGuid();
		private static readonly DateTime Date = new DateTime(2026, 2, 3);

		[Fact]
		public void EventContextCollectsItsEvents()
		{
			var rule = Guid.NewGuid();
			// The rule ID passed in is read back as CRID.
			var context = new EventContextDTO(rule);
			var item = new EventItem(Ci, ObjectId, Date, Guid.NewGuid());
			item.Data.Add(new EventItemData("disk", "full"));

			context.Items.Add(item);

			Assert.Equal(rule, context.CRID);
			Assert.Same(item, Assert.Single(context.Items));
			Assert.Equal("full", Assert.Single(context.Items[0].Data).Value);
		}

		[Fact]
		public void EachConstructorSetsWhatItsParametersSay()
		{
			Guid eventId = Guid.NewGuid(), userId = Guid.NewGuid();
			Guid? ddId = Guid.NewGuid();

			// Each overload fills only the IDs it takes: EventId and UserId it does not take read
			// Guid.Empty rather than null, while the three-argument form below leaves DDId null.
			var plain = new EventItem(Ci, ObjectId, Date, ddId);
			var withEvent = new EventItem(Ci, ObjectId, Date, eventId, ddId);
			var withUser = new EventItem(Ci, ObjectId, Date, eventId, userId, ddId);

			Assert.Equal(new Guid?[] { Guid.Empty, Guid.Empty, ddId }, new Guid?[] { plain.EventId, plain.UserId, plain.DDId });
			Assert.Equal(new Guid?[] { eventId, Guid.Empty, ddId }, new Guid?[] { withEvent.EventId, withEvent.UserId, withEvent.DDId });
			Assert.Equal(new Guid?[] { eventId, userId, ddId }, new Guid?[] { withUser.EventId, withUser.UserId, withUser.DDId });
			Assert.Null(new EventItem(Ci, ObjectId, Date).DDId);
			Assert.Equal(new object[] { Ci, ObjectId, Date }, new object[] { withEvent.CIId, withEvent.ObjectId, withEvent.Date });
			Assert.Empty(withEvent.Data);
		}
	}
}
