/*
 * Checks the ticket and knowledge-base search filters: length caps on text members, null handling,
 * the simple-search flag and when a search counts as valid. Setters check on assignment, so a
 * rejected value leaves the old one in place.
 */
using System;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 6: ticket and KB search filters.
	/// </summary>
	public class SearchFilterTests
	{
		#region Tickets

		[Fact]
		public void TicketSearchNeedsATermOnlyWhenSimple()
		{
			// A new search is simple and, without a term, invalid; a term makes it valid, and a
			// non-text criterion such as State ends the simple search and makes it valid without
			// one.
			var search = new TicketSearchAdvanced();
			Assert.True(search.IsSimpleSearch);
			Assert.False(search.IsValid);

			search.FulltextTerm = "printer";
			Assert.True(search.IsValid);

			search.FulltextTerm = null;
			search.State = 2;
			Assert.False(search.IsSimpleSearch);
			Assert.True(search.IsValid);
		}

		[Fact]
		public void TicketSearchCapsThrowAndKeepTheOldValue()
		{
			// One character past each cap (1001, 51, 101, 101) throws ArgumentOutOfRangeException
			// and the earlier value stays, including a never-set Attachment that stays null.
			var search = new TicketSearchAdvanced { FulltextTerm = new string('f', 1000), TicketID = new string('t', 50), Subject = "disk" };

			Assert.Throws<ArgumentOutOfRangeException>(() => search.FulltextTerm = new string('f', 1001));
			Assert.Throws<ArgumentOutOfRangeException>(() => search.TicketID = new string('t', 51));
			Assert.Throws<ArgumentOutOfRangeException>(() => search.Subject = new string('s', 101));
			Assert.Throws<ArgumentOutOfRangeException>(() => search.Attachment = new string('a', 101));

			Assert.Equal(1000, search.FulltextTerm.Length);
			Assert.Equal(50, search.TicketID.Length);
			Assert.Equal("disk", search.Subject);
			Assert.Null(search.Attachment);
		}

		[Fact]
		public void TicketSearchStoresNullAsEmpty()
		{
			// Null text is stored as an empty string, which still counts as a simple search; the
			// unset Recipient stays null.
			var search = new TicketSearchAdvanced { Subject = null, Category = null, TicketID = null };

			Assert.Equal(string.Empty, search.Subject);
			Assert.Equal(string.Empty, search.Category);
			Assert.Equal(string.Empty, search.TicketID);
			Assert.Null(search.Recipient);
			Assert.True(search.IsSimpleSearch);
		}

		#endregion

		#region Knowledge base

		[Fact]
		public void KBSearchDropsShortWords()
		{
			// Words under three characters and surrounding blanks are removed: "  a kb printer "
			// leaves "printer", and "vpn on my new laptop" leaves "vpn new laptop".
			var search = new KBSearchAdvanced { FulltextTerm = "  a kb printer " };

			Assert.Equal("printer", search.FulltextTerm);
			search.FulltextTerm = "vpn on my new laptop";
			Assert.Equal("vpn new laptop", search.FulltextTerm);
		}

		[Fact]
		public void KBSearchReplacesAShortSimpleTermWithThePlaceholder()
		{
			// A simple search whose term filters down to nothing gets the placeholder phrase and
			// is invalid; once Type makes it non-simple, the term reads empty.
			var search = new KBSearchAdvanced { FulltextTerm = "ab" };
			Assert.True(search.IsSimpleSearch);
			Assert.Equal("DummyPhraseToAvoidResults", search.FulltextTerm);
			Assert.False(search.IsValid);

			search.Type = 2;
			Assert.False(search.IsSimpleSearch);
			Assert.Equal(string.Empty, search.FulltextTerm);
		}

		[Fact]
		public void KBSearchCapsTheFilteredTerm()
		{
			var search = new KBSearchAdvanced { FulltextTerm = "printer" };
			// Two 50-letter words and a space make 101 characters, over the cap for the filtered
			// term, so the old term is kept.
			var words = string.Join(" ", new string('w', 50), new string('x', 50));

			Assert.Throws<ArgumentOutOfRangeException>(() => search.FulltextTerm = words);
			Assert.Equal("printer", search.FulltextTerm);

			// The cap applies after the short words are dropped.
			search.FulltextTerm = new string('w', 98) + " ab";
			// 98 letters plus " ab" is 101 characters before filtering but 98 after, so it is
			// accepted.
			Assert.Equal(98, search.FulltextTerm.Length);
			// ArticleID has its own cap: 51 characters throw.
			Assert.Throws<ArgumentOutOfRangeException>(() => search.ArticleID = new string('i', 51));
		}

		#endregion
	}
}
