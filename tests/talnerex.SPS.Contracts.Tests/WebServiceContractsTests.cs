/*
 * Hosts each web service contract on a loopback WebServiceHost with a stub implementation, sends
 * raw HTTP through WebClient, and checks both the JSON reply and what the stub recorded. Serve
 * picks a free port, opens the host under a path named after the contract, and runs the caller's
 * requests. It closes the host even when an assertion throws. Stubs are single-instance, so the
 * object the test holds is the one that receives the calls. That lets the test read fields such as
 * Received after Serve returns. Stub members that no test calls throw NotImplementedException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Text;
using System.Threading;
using talnerex.SPS.Contracts.Portal.DataContracts;
using talnerex.SPS.Contracts.Portal.DataContracts.Catalog;
using talnerex.SPS.Contracts.Portal.DataContracts.CatalogOrder;
using talnerex.SPS.Contracts.Portal.ServiceContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts;
using talnerex.SPS.Contracts.ServiceManager.DataContracts.KBArticle;
using talnerex.SPS.Contracts.ServiceManager.ServiceContracts;
using Valnonex.PerformanceMonitoring.Contracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 2: the web service contracts open on a WebServiceHost with a caller's implementation
	/// and answer JSON at their UriTemplate addresses.
	/// </summary>
	public class WebServiceContractsTests
	{
		#region Hosting

		private static void Serve<TContract>(object implementation, Action<string> calls)
		{
			// Port 0 lets the operating system pick a free loopback port. The listener is stopped
			// at once so the host can bind that port.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			// The contract name in the path keeps each contract's address separate. The trailing
			// slash lets UriTemplate paths be appended directly.
			var address = "http://127.0.0.1:" + port + "/" + typeof(TContract).Name + "/";
			// Passing an instance rather than a type requires InstanceContextMode.Single on the
			// stub class. Each stub below declares it for this reason.
			var host = new WebServiceHost(implementation, new Uri(address));
			host.AddServiceEndpoint(typeof(TContract), new WebHttpBinding(), "");
			host.Open();
			try
			{
				calls(address);
			}
			finally
			{
				// Closing in finally frees the port and stops the host even when an assertion
				// inside calls fails.
				host.Close();
			}
		}

		/// <summary>
		/// With no body, the request is always a GET through DownloadString, whatever method is
		/// passed. With a body, the content type is set and the given verb is used. WebClient
		/// throws WebException on an error status, so an unmatched route fails the test.
		/// </summary>
		private static string Send(string method, string url, string body = null, string contentType = "application/json")
		{
			using (var client = new WebClient())
			{
				client.Encoding = Encoding.UTF8;
				if (body == null)
					return client.DownloadString(url);
				client.Headers[HttpRequestHeader.ContentType] = contentType;
				return client.UploadString(url, method, body);
			}
		}

		#endregion

		#region Catalog

		[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
		private class Catalog : ICatalogService
		{
			/// <summary>
			/// Records arguments in call order so the test can compare them after the host has
			/// closed.
			/// </summary>
			public readonly List<string> Received = new List<string>();
			public byte[] Uploaded;

			public ServiceData[] GetAvailableServices(string searchCriteria)
			{
				// A missing query parameter is recorded as "<null>" so it can be told apart from
				// an empty string.
				Received.Add(searchCriteria ?? "<null>");
				return new[] { new ServiceData { Name = "Laptop", Price = 12.5m } };
			}

			public ServiceInfoDetail GetServiceDetails(string serviceId)
			{
				Received.Add(serviceId);
				return new ServiceInfoDetail { ServiceName = "Detail " + serviceId, AvailabeToUser = true };
			}

			public Stream ExportCatalogItems(Guid[] catalogObjectIDs)
			{
				Received.Add(string.Join(",", catalogObjectIDs));
				// The body reports how many IDs arrived. One ID gives "exported:1".
				return new MemoryStream(Encoding.UTF8.GetBytes("exported:" + catalogObjectIDs.Length));
			}

			public CatalogItemImportResult ImportCatalogItems(Stream xlSream)
			{
				var buffer = new MemoryStream();
				// Copies the whole request stream so the test can check that the raw bytes arrived
				// unchanged.
				xlSream.CopyTo(buffer);
				Uploaded = buffer.ToArray();
				return new CatalogItemImportResult { Added = new[] { "a" }, Updated = new string[0], Removed = new string[0], Failed = new string[0] };
			}

			public ServicesSearchResponse GetServices(ServicesSearchRequest request) => throw new NotImplementedException();
			public CatalogCategoryResponse GetUserCategories() => throw new NotImplementedException();
			public CatalogInfo[] GetUserCatalogs(Guid usedID) => throw new NotImplementedException();
			public void UpdateCatalogCurrency(UpdateCatalogInfo updateInfo) => throw new NotImplementedException();
			public void UpdateCatalogsRanking(Guid[] catalogsId) => throw new NotImplementedException();
			public void ClearCatalogsCache() => throw new NotImplementedException();
			public Guid CopyCatalog(CopyCatalogInfo copyCatalogInfo) => throw new NotImplementedException();
			public Stream PrepareCatalogItemsTemplate() => throw new NotImplementedException();
		}

		[Fact]
		public void CatalogServiceBindsQueryStringsAndStreams()
		{
			var catalog = new Catalog();
			var id = Guid.NewGuid();
			Serve<ICatalogService>(catalog, address =>
			{
				// The "f" query parameter binds to searchCriteria. The next call leaves it out,
				// which the final assertion expects as "<null>".
				Assert.Contains("\"Name\":\"Laptop\"", Send("GET", address + "Services?f=abc"));
				Send("GET", address + "Services");
				Assert.Contains("\"ServiceName\":\"Detail 42\"", Send("GET", address + "ServiceDetails?id=42"));
				// A JSON array body binds to Guid[], and the returned stream comes back as plain
				// text.
				Assert.Equal("exported:1", Send("POST", address + "ExportItems", "[\"" + id + "\"]"));
				// Without a response format the result comes back as XML.
				var imported = Send("POST", address + "ImportItems", "raw-bytes", "application/octet-stream");
				// The XML reply is read back with DataContractSerializer. The stub's single "a"
				// entry is expected to give AddedCount 1.
				var result = (CatalogItemImportResult)new DataContractSerializer(typeof(CatalogItemImportResult))
					.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(imported)));
				Assert.Equal(1, result.AddedCount);
			});

			Assert.Equal(new[] { "abc", "<null>", "42", id.ToString() }, catalog.Received);
			Assert.Equal("raw-bytes", Encoding.UTF8.GetString(catalog.Uploaded));
		}

		#endregion

		#region Orders and shopping cart

		[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
		private class Orders : ICatalogOrderService, ICatalogShoppingCart
		{
			public readonly List<string> Received = new List<string>();
			public ShoppingCartItemInfo[] Items;

			public OrderDetailsInfo[] GetUserDecideOrderList(Guid userId, string filter)
			{
				// Records the user ID and filter joined by a space. The test rebuilds the same
				// string to compare.
				Received.Add(userId + " " + filter);
				return new[] { new OrderDetailsInfo { TicketNumber = "T-1", RecipientID = userId } };
			}

			public void WithdrawOrder(RequestOrderOperation info)
			{
				Received.Add(info.ObjectId + " " + info.Comments);
			}

			public AddToCartResult AddServices(ShoppingCartItemInfo[] items)
			{
				Items = items;
				// Echoes the service IDs in the order received, so the test can see that
				// duplicates are kept.
				return new AddToCartResult { ServicesId = items.Select(i => i.ServiceId).ToArray(), ServiceName = "Dock", MissingRequiredServices = new[] { new RequiredServiceInfo { Name = "Docking station" } } };
			}

			public Guid CreateOrderFromShoppingCart(OrderInfo info) => throw new NotImplementedException();
			public Guid CreateUninstallOrder(UninstallOrderInfo uninstallOrderInfo) => throw new NotImplementedException();
			public RepairOrderResponse CreateRepairOrder(RepairOrderRequest orderRequest) => throw new NotImplementedException();
			public bool WithdrawBooking(RequestOrderOperation info) => throw new NotImplementedException();
			public void AcceptOrder(RatingInfo info) => throw new NotImplementedException();
			public void DenyOrder(RatingInfo info) => throw new NotImplementedException();
			public bool AcceptBooking(RatingInfo info) => throw new NotImplementedException();
			public bool DenyBooking(RatingInfo info) => throw new NotImplementedException();
			public void RemindOrderDeciders(RequestOrderOperation info) => throw new NotImplementedException();
			public ComputerTargetInfo GetComputerTargetInfo(RequestTargetInfo info) => throw new NotImplementedException();
			public AccountTargetInfo GetAccountTargetInfo(RequestTargetInfo info) => throw new NotImplementedException();
			public MobileTargetInfo GetMobileTargetInfo(RequestTargetInfo info) => throw new NotImplementedException();
			public ProgressChainItem[] BuildProgressChainForBooking(Guid bookingId) => throw new NotImplementedException();
			public OrderDetailsInfo GetOrderDetails(Guid orderObjectId) => throw new NotImplementedException();
			public ShoppingCartInfo PrepareUninstallShoppingCart(Guid[] bookingObjectIds) => throw new NotImplementedException();
			public OrderDetailsInfo[] GetUserOrdersList(Guid userId, string filter) => throw new NotImplementedException();
			public void ApproveOrder(OrderDecisionRequest decisionInfo) => throw new NotImplementedException();
			public void DeclineOrder(OrderDecisionRequest decisionInfo) => throw new NotImplementedException();
			public DependentServiceResponse GetExcludedServices(BookingTargetInfo[] serviceBookings, Guid orderUserID, Guid shoppingCartObjectID) => throw new NotImplementedException();
			public DependentServiceResponse GetRequiredServices(BookingTargetInfo[] serviceBookings, Guid orderUserID, Guid shoppingCartObjectID) => throw new NotImplementedException();
			public Dictionary<Guid, Guid[]> BuildRequiredBookingsRelations(string whereExp, Guid orderRecipient, bool returnObjectId, bool addRequiredBookingToParent) => throw new NotImplementedException();
			public ShoppingCartInfo GetShoppingCart() => throw new NotImplementedException();
			public ShoppingCartItemDescriptor[] RemoveItems(Guid[] cartItemsId) => throw new NotImplementedException();
			public void ClearShoppingCart() => throw new NotImplementedException();
			public void UpdateCartItemOrderAmount(Guid cartItemId, int orderAmount) => throw new NotImplementedException();
		}

		[Fact]
		public void OrderServiceBindsQueryAndBareBody()
		{
			var orders = new Orders();
			var user = Guid.NewGuid();
			var order = Guid.NewGuid();
			Serve<ICatalogOrderService>(orders, address =>
			{
				// userId and filter come from the query string.
				var list = Send("GET", address + "GetUserDecideOrderList?userId=" + user + "&filter=x");
				Assert.Contains("\"TicketNumber\":\"T-1\"", list);
				// The stub never sets DecidedDate. The test still expects it in the JSON date form
				// for millisecond 0, with escaped slashes.
				Assert.Contains("\"DecidedDate\":\"\\/Date(0)\\/\"", list);
				// A bare JSON object, with no wrapper named after the parameter, binds to
				// RequestOrderOperation.
				Send("POST", address + "WithdrawOrder", "{\"ObjectId\":\"" + order + "\",\"Comments\":\"late\"}");
			});

			Assert.Equal(new[] { user + " x", order + " late" }, orders.Received);
		}

		[Fact]
		public void ShoppingCartReceivesItemsAsSent()
		{
			var orders = new Orders();
			var service = Guid.NewGuid();
			string answer = null;
			// Two items with the same ServiceId are sent. Only the second carries an Amount.
			Serve<ICatalogShoppingCart>(orders, address =>
				answer = Send("POST", address + "AddServices", "[{\"ServiceId\":\"" + service + "\"},{\"ServiceId\":\"" + service + "\",\"Amount\":3}]"));

			// The constructor's one unit and empty comment do not apply to received items.
			Assert.Equal(new[] { 0, 3 }, orders.Items.Select(i => i.Amount));
			// Comment arrives as null because the body does not include it.
			Assert.Null(orders.Items[0].Comment);
			// Both IDs come back in order, so the contract does not merge duplicates.
			Assert.Contains("\"ServicesId\":[\"" + service + "\",\"" + service + "\"]", answer);
			Assert.Contains("\"ServiceName\":\"Dock\"", answer);
			Assert.Contains("\"Name\":\"Docking station\"", answer);
		}

		#endregion

		#region Service manager

		[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
		private class ServiceManager : IAnnouncementService, IKBArticleService
		{
			public readonly List<string> Received = new List<string>();
			public KBArticlesSerachRequest Request;
			public RatingInfo Rating;
			public readonly Guid AnnouncementId = Guid.NewGuid();

			public Announcement[] GetCurrentAnnouncements(string additionalFilter)
			{
				Received.Add(additionalFilter);
				// The same Guid is used in both ID positions, so both wire names can be checked
				// against one value.
				return new[] { new Announcement("Outage", "Mail is down", new DateTime(2026, 1, 2, 0, 0, 0, DateTimeKind.Utc), AnnouncementId, AnnouncementId) };
			}

			public KBArticlesSerachResponse GetKBArticles(string searchTerm)
			{
				Received.Add(searchTerm);
				var response = new KBArticlesSerachResponse();
				response.AddArticle(new KBArticleData { Subject = "Printer jams" });
				return response;
			}

			public KBArticlesSerachResponse GetKBArticlesAdvanced(KBArticlesSerachRequest request)
			{
				Request = request;
				return new KBArticlesSerachResponse();
			}

			public void Rate(RatingInfo info)
			{
				Rating = info;
			}

			public AttachmentInfo[] GetKBArticleAttachments(Guid articleId) => throw new NotImplementedException();
			public void RequestNewKBArticle(string description) => throw new NotImplementedException();
			public void Rate(Guid id, int rate, string comments) => throw new NotImplementedException();
			public Guid[] ExecuteSearchInPortal(Guid userId, string keyword, SearchCriteriaCondition condition, int articleType, bool excludeOldVersions) => throw new NotImplementedException();
			public KBSearchResultset ExecuteSearch(KBSearchAdvanced filters) => throw new NotImplementedException();
			public void ExpireArticle(Guid articleId) => throw new NotImplementedException();
			public Guid CreateKBArticle(KBArticleInfo info) => throw new NotImplementedException();
			public void SendKbArticle(KbEmailInfo email) => throw new NotImplementedException();
		}

		[Fact]
		public void AnnouncementsUseTheirWireNames()
		{
			var manager = new ServiceManager();
			string answer = null;
			// The "f" query parameter binds to additionalFilter.
			Serve<IAnnouncementService>(manager, address => answer = Send("GET", address + "Announcements?f=x"));

			Assert.Equal(new[] { "x" }, manager.Received);
			Assert.Contains("\"ID\":\"" + manager.AnnouncementId + "\"", answer);
			// The wire name "Expression-ObjectID" contains a hyphen. The JSON member name is
			// expected to differ from a plain property name.
			Assert.Contains("\"Expression-ObjectID\":\"" + manager.AnnouncementId + "\"", answer);
			Assert.Contains("\"Subject\":\"Outage\"", answer);
		}

		[Fact]
		public void KBArticleServiceSearchesAndRates()
		{
			var manager = new ServiceManager();
			var article = Guid.NewGuid();
			string found = null;
			Serve<IKBArticleService>(manager, address =>
			{
				// The knowledge base routes sit under a Portal prefix.
				found = Send("GET", address + "Portal/KBArticles?s=printer");
				// The body sets only SearchTerm. The assertions on ArticleType (-1) and
				// ExcludeOldVersions (true) show values the request receives even though they are
				// not in the body.
				Send("POST", address + "Portal/GetKBArticles", "{\"SearchTerm\":\"mail\"}");
				// A PUT with a body reaches the Rate(RatingInfo) overload. AcceptChild and
				// EntityType are expected to arrive set although they are not sent.
				Send("PUT", address + "Rate", "{\"Id\":\"" + article + "\",\"Comments\":\"ok\"}");
			});

			Assert.Equal(new[] { "printer" }, manager.Received);
			Assert.Contains("\"Subject\":\"Printer jams\"", found);
			Assert.Equal("mail", manager.Request.SearchTerm);
			Assert.Equal(-1, manager.Request.ArticleType);
			Assert.True(manager.Request.ExcludeOldVersions);
			Assert.Equal(article, manager.Rating.Id);
			Assert.True(manager.Rating.AcceptChild);
			Assert.Equal("SPSActivityTypeIncident", manager.Rating.EntityType);
		}

		#endregion

		#region Performance management

		[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
		private class PerformanceManagement : IPerformanceManagementService
		{
			public TestRunInfo Created;
			public string Stopped;
			public PerformanceDataEntry[] Flushed;
			/// <summary>
			/// Set by FlushData so the test can wait for the flush to reach the stub before Serve
			/// closes the host.
			/// </summary>
			public readonly ManualResetEventSlim FlushArrived = new ManualResetEventSlim();

			public string CreateTestRun(TestRunInfo testRunInfo)
			{
				Created = testRunInfo;
				// The returned string is serialised as a JSON string, so the caller receives
				// "run-load" including its quotes.
				return "run-" + testRunInfo.Name;
			}

			public void StopTestRun(string testRunId)
			{
				Stopped = testRunId;
			}

			public void FlushData(PerformanceDataEntry[] perfomanceDataEntries)
			{
				Flushed = perfomanceDataEntries;
				FlushArrived.Set();
			}
		}

		[Fact]
		public void PerformanceManagementRunsATestRun()
		{
			var service = new PerformanceManagement();
			string created = null;
			Serve<IPerformanceManagementService>(service, address =>
			{
				created = Send("POST", address + "CreateTestRun", "{\"Name\":\"load\",\"Initiator\":\"ci\"}");
				// testRunId is read from the query string.
				Send("GET", address + "StopTestRun?testRunId=r1");
				Send("POST", address + "FlushData", "[{\"TestRunId\":\"r1\",\"ComponentId\":\"web\",\"Data\":[{\"Name\":\"ms\",\"Value\":\"12\"}]}]");
				// Waits up to ten seconds. If the flush has not reached the stub by then, the
				// assertion fails inside Serve.
				Assert.True(service.FlushArrived.Wait(TimeSpan.FromSeconds(10)));
			});

			Assert.Equal("\"run-load\"", created);
			Assert.Equal("ci", service.Created.Initiator);
			// Properties is not in the body, yet the test expects an empty collection rather than
			// null.
			Assert.Empty(service.Created.Properties);
			Assert.Equal("r1", service.Stopped);
			Assert.Equal("web", service.Flushed.Single().ComponentId);
			// A data item's ToString is expected to format as name, " = ", then value, giving "ms
			// = 12".
			Assert.Equal("ms = 12", service.Flushed.Single().Data.Single().ToString());
		}

		#endregion
	}
}
