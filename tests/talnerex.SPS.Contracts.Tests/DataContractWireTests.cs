/*
 * Round-trips portal, catalog, service-manager and performance contracts through
 * DataContractJsonSerializer and DataContractSerializer to pin down what crosses the wire. Tests
 * write with ToJson or ToXml and read with FromJson or ViaXml, then check that sent members
 * survive, that members not on the wire come back at defaults, and that members missing from the
 * message take the defaults applied while reading. ToJson and FromJson are internal so other test
 * classes reuse them.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using talnerex.SPS.Contracts.Portal.DataContracts;
using talnerex.SPS.Contracts.Portal.DataContracts.Catalog;
using talnerex.SPS.Contracts.Portal.DataContracts.CatalogOrder;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts.KBArticle;
using Valnonex.PerformanceMonitoring.Contracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 3: data contracts keep what is sent and apply their documented defaults to what is not.
	/// </summary>
	public class DataContractWireTests
	{
		/// <summary>
		/// Unix epoch in UTC; date members of bookings and orders read from a message that omits
		/// them are expected to equal this, not DateTime.MinValue.
		/// </summary>
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		#region Serializers

		/// <summary>
		/// Serializes against the declared type T and decodes the UTF-8 output to a string.
		/// </summary>
		internal static string ToJson<T>(T value)
		{
			var stream = new MemoryStream();
			new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
			return Encoding.UTF8.GetString(stream.ToArray());
		}

		internal static T FromJson<T>(string json)
		{
			// Reverse of ToJson; passing "{}" reads a contract with every member missing, which
			// exercises each member's default.
			return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
		}

		private static string ToXml<T>(T value)
		{
			var stream = new MemoryStream();
			new DataContractSerializer(typeof(T)).WriteObject(stream, value);
			return Encoding.UTF8.GetString(stream.ToArray());
		}

		/// <summary>
		/// Full XML round trip in one call, for tests that only need the received object.
		/// </summary>
		private static T ViaXml<T>(T value)
		{
			return (T)new DataContractSerializer(typeof(T)).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(ToXml(value))));
		}

		#endregion

		#region Bookings and orders

		[Fact]
		public void BookingTravelsWithItsChildrenAndWithoutLocalFields()
		{
			// Recipient and Uninstalled are set here but expected back as Guid.Empty and false, so
			// they never reach the JSON.
			var booking = new ServiceBookingInfo { ServiceName = "Laptop", OrderAmount = 2, Recipient = Guid.NewGuid(), Uninstalled = true, Service = new ServiceInfo { ServiceName = "Laptop service" } };
			// Parent points back up to the booking; it is expected to arrive null, so the
			// child-to-parent cycle is not written.
			var child = new ServiceBookingInfo { ServiceName = "Dock", Parent = booking, Price = 99.5m };
			booking.ChildServices = new[] { child };

			var received = FromJson<ServiceBookingInfo>(ToJson(booking));

			Assert.Equal("Laptop", received.ServiceName);
			Assert.Equal(2, received.OrderAmount);
			Assert.Equal(Guid.Empty, received.Recipient);
			Assert.False(received.Uninstalled);
			var receivedChild = Assert.Single(received.ChildServices);
			Assert.Equal("Dock", receivedChild.ServiceName);
			Assert.Equal(99.5m, receivedChild.Price);
			Assert.Null(receivedChild.Parent);
			// The IServiceBookingCostInfo view must return the very same ChildServices and Service
			// objects as the class, not copies.
			IServiceBookingCostInfo view = received;
			Assert.Same(received.ChildServices, view.ChildServices);
			Assert.Same(received.Service, view.Service);
		}

		[Fact]
		public void OmittedBookingMembersTakeTheirDefaults()
		{
			// A booking built in code starts at OrderAmount -1, yet one read from "{}" gets 0,
			// because DataContractSerializer does not run constructors when reading.
			Assert.Equal(-1, new ServiceBookingInfo().OrderAmount);

			var received = FromJson<ServiceBookingInfo>("{}");

			Assert.Equal(Epoch, received.DecidedDate);
			Assert.Equal(Epoch, received.CreatedDate);
			Assert.Equal(Epoch, received.InstanceComputerLogonDate);
			Assert.Equal(Epoch, received.ProvisionedDate);
			// ChildServices comes back empty rather than null even though nothing was sent.
			Assert.Empty(received.ChildServices);
			Assert.Equal(0, received.OrderAmount);
			Assert.Null(((IServiceBookingCostInfo)received).Service);
		}

		[Fact]
		public void OrderDetailsKeepTheirOrderInfoAndCosts()
		{
			var recipient = Guid.NewGuid();
			var order = new OrderDetailsInfo { Reason = "new hire", RecipientID = recipient, TicketNumber = "T-7", DecidedDate = new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc) };
			// Costs is already non-null on a constructed order; 10 a month is expected to read
			// back as 120 a year.
			order.Costs.MonthlyRecurringCosts = 10;
			order.Bookings = new[] { new ServiceBookingInfo { ServiceName = "Phone" } };

			var received = FromJson<OrderDetailsInfo>(ToJson(order));

			Assert.Equal("new hire", received.Reason);
			Assert.Equal(recipient, received.RecipientID);
			Assert.Equal("T-7", received.TicketNumber);
			Assert.Equal(order.DecidedDate, received.DecidedDate);
			Assert.Equal(120, received.Costs.TotalRecurringCostsInOneYear);
			Assert.Equal("Phone", Assert.Single(received.Bookings).ServiceName);

			// From "{}" the date falls back to the epoch while Costs stays null, unlike in a
			// constructed order.
			var omitted = FromJson<OrderDetailsInfo>("{}");
			Assert.Equal(Epoch, omitted.DecidedDate);
			Assert.Null(omitted.Costs);
		}

		#endregion

		#region Requests with defaults

		[Fact]
		public void TicketCloseInfoAppliesItsDefaults()
		{
			// ActivityAction and NotifyResponsible are sent as 3 and true but expected back as 8
			// and null, so the receiving side replaces them; ClosingReason and SolutionText
			// survive, and an omitted ClosingReason reads 407.
			var sent = new TicketCloseInfo { ClosingReason = 5, ActivityAction = 3, NotifyResponsible = true, SolutionText = "rebooted" };

			var received = ViaXml(sent);

			Assert.Equal(5, received.ClosingReason);
			Assert.Equal("rebooted", received.SolutionText);
			Assert.Equal(8, received.ActivityAction);
			Assert.Null(received.NotifyResponsible);
			Assert.Equal(407, FromJson<TicketCloseInfo>("{}").ClosingReason);
		}

		[Fact]
		public void OmittedRequestFlagsTakeTheirDefaults()
		{
			// An omitted DecideRelatedBookings reads true, but an explicit false survives the XML
			// round trip.
			Assert.True(FromJson<OrderDecisionRequest>("{}").DecideRelatedBookings);
			Assert.False(ViaXml(new OrderDecisionRequest { DecideRelatedBookings = false }).DecideRelatedBookings);

			// Only SearchTerm is sent, so ArticleType defaults to -1 and ExcludeOldVersions to
			// true; a sent ArticleType of 3 is kept.
			var search = FromJson<KBArticlesSerachRequest>("{\"SearchTerm\":\"vpn\"}");
			Assert.Equal(-1, search.ArticleType);
			Assert.True(search.ExcludeOldVersions);
			Assert.Equal(3, ViaXml(new KBArticlesSerachRequest { ArticleType = 3 }).ArticleType);

			// An empty RatingInfo gets AcceptChild true and the incident entity type; sent values
			// replace both.
			var rating = FromJson<RatingInfo>("{}");
			Assert.True(rating.AcceptChild);
			Assert.Equal("SPSActivityTypeIncident", rating.EntityType);
			var sentRating = FromJson<RatingInfo>(ToJson(new RatingInfo { AcceptChild = false, EntityType = "SPSActivityTypeProblem" }));
			Assert.False(sentRating.AcceptChild);
			Assert.Equal("SPSActivityTypeProblem", sentRating.EntityType);
			Assert.Equal(RatingItem.Good, ViaXml(new RatingInfo { Rate = RatingItem.Good }).Rate);
			// The enum value also round-trips through XML on its own.
			Assert.Equal(AnnouncementVisibility.Timespan, ViaXml(AnnouncementVisibility.Timespan));
		}

		[Fact]
		public void MailsAndApprovalsKeepTheirOwnMembers()
		{
			var type = Guid.NewGuid();
			var ticket = Guid.NewGuid();
			// The Subject taken from the EmailInfo and the mail's own TypeId and ObjectId must all
			// survive the round trip.
			var activityMail = ViaXml(new ActivityEmailInfo(new EmailInfo { Subject = "Ticket T-1" }, type, ticket));
			Assert.Equal("Ticket T-1", activityMail.Subject);
			Assert.Equal(type, activityMail.TypeId);
			Assert.Equal(ticket, activityMail.ObjectId);

			var kbMail = ViaXml(new KbEmailInfo { AddLinkToPortal = true, KbObjId = ticket, KbUrl = "kb/vpn" });
			Assert.True(kbMail.AddLinkToPortal);
			Assert.Equal(ticket, kbMail.KbObjId);
			Assert.Equal("kb/vpn", kbMail.KbUrl);

			var approval = ViaXml(new FinishOrderApprovalInfo { Reason = "budget", OrdersObjectId = new[] { ticket } });
			Assert.Equal("budget", approval.Reason);
			Assert.Equal(ticket, Assert.Single(approval.OrdersObjectId));
		}

		#endregion

		#region Lists

		[Fact]
		public void ReceivedListsAreNeverNull()
		{
			// Each list member read from "{}" is expected empty, never null.
			Assert.Empty(FromJson<CatalogCategoryResponse>("{}").Categories);
			Assert.Empty(FromJson<CatalogCategoryInfo>("{}").ChildCategories);
			Assert.Empty(FromJson<KBArticlesSerachResponse>("{}").Articles);
			Assert.Empty(FromJson<TestRunInfo>("{}").Properties);
		}

		[Fact]
		public void ListSettersReplaceAndGettersCopy()
		{
			var response = new CatalogCategoryResponse();
			response.AddCategory(new CatalogCategoryInfo { Name = "old" });
			// The setter replaces what AddCategory added, and the getter hands out a copy, so
			// writing into the returned array leaves the stored list unchanged.
			response.Categories = new[] { new CatalogCategoryInfo { Name = "hardware" } };
			response.Categories[0] = new CatalogCategoryInfo { Name = "changed copy" };
			Assert.Equal("hardware", Assert.Single(response.Categories).Name);
			// Assigning null to this list throws ArgumentNullException, as it does for
			// ChildCategories and Articles below.
			Assert.Throws<ArgumentNullException>(() => response.Categories = null);

			var category = new CatalogCategoryInfo();
			category.AddChildCategory(new CatalogCategoryInfo());
			category.ChildCategories = new[] { new CatalogCategoryInfo { Name = "laptops" } };
			Assert.Equal("laptops", Assert.Single(category.ChildCategories).Name);
			Assert.Throws<ArgumentNullException>(() => category.ChildCategories = null);

			var articles = new KBArticlesSerachResponse();
			articles.AddArticle(new KBArticleData());
			articles.Articles = new[] { new KBArticleData { Subject = "vpn" } };
			articles.Articles[0] = null;
			Assert.Equal("vpn", Assert.Single(articles.Articles).Subject);
			Assert.Throws<ArgumentNullException>(() => articles.Articles = null);

			// TestRunInfo differs: assigning null to Properties neither throws nor clears, and the
			// earlier list stays.
			var run = new TestRunInfo { Properties = new[] { new TestRunProperty("cpu", "4") } };
			run.Properties = null;
			Assert.Equal("cpu", Assert.Single(run.Properties).Name);
		}

		#endregion

		#region Performance faults and announcements

		[Fact]
		public void FaultWritesCodeBeforeMessage()
		{
			var xml = ToXml(new PerformanceManagementFault(PerformanceManagementFaultCode.TestRunNotFound, "no run"));

			// In the XML, FaultCode must come before Message, which pins the member order of the
			// fault contract.
			Assert.True(xml.IndexOf("<FaultCode>TestRunNotFound</FaultCode>") < xml.IndexOf("<Message>no run</Message>"));
			// A default fault writes FaultCode first, as the number 100, in JSON.
			Assert.StartsWith("{\"FaultCode\":100,\"Message\":", ToJson(new PerformanceManagementFault()));
		}

		/// <summary>
		/// Builds a table with the columns Announcement reads, including the hyphenated
		/// Expression-ObjectID; the test drops one column to make construction fail.
		/// </summary>
		private static DataTable AnnouncementTable()
		{
			var table = new DataTable();
			table.Columns.Add("Subject", typeof(string));
			table.Columns.Add("Message", typeof(string));
			table.Columns.Add("CreatedDate", typeof(DateTime));
			table.Columns.Add("ID", typeof(Guid));
			table.Columns.Add("Expression-ObjectID", typeof(Guid));
			return table;
		}

		[Fact]
		public void AnnouncementIsReadFromARowAndWrittenWithItsWireNames()
		{
			var table = AnnouncementTable();
			var id = Guid.NewGuid();
			// Null and DBNull cells test the conversions: Message and CreatedDate read null, and a
			// DBNull object ID reads Guid.Empty.
			var row = table.Rows.Add("Outage", null, null, id, DBNull.Value);

			var announcement = new Announcement(row);

			Assert.Equal("Outage", announcement.Subject);
			Assert.Null(announcement.Message);
			Assert.Null(announcement.CreatedDate);
			Assert.Equal(Guid.Empty, announcement.ObjectId);
			// The JSON member names are the column names ID and Expression-ObjectID, not the
			// property names.
			var json = ToJson(announcement);
			Assert.Contains("\"ID\":\"" + id + "\"", json);
			Assert.Contains("\"Expression-ObjectID\":\"" + Guid.Empty + "\"", json);

			// Without the Message column the constructor throws ArgumentException, even though
			// that cell was null before.
			table.Columns.Remove("Message");
			Assert.Throws<ArgumentException>(() => new Announcement(table.Rows[0]));
		}

		#endregion
	}
}
