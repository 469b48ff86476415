using System;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using talnerex.SPS.Contracts.Portal.DataContracts;

namespace ContractsExample
{
	/// <summary>
	/// Writes an order as the order service's JSON and reads it back, as a caller of the
	/// contracts does.
	/// </summary>
	internal static class Program
	{
		private static void Main()
		{
			var order = new OrderDetailsInfo
			{
				TicketNumber = "ORD-1001",
				DecidedDate = null,
				Bookings = new[]
				{
					new ServiceBookingInfo { ServiceName = "Laptop", OrderAmount = 1, Price = 1200m },
					new ServiceBookingInfo { ServiceName = "Mobile phone", OrderAmount = 2, Price = 25m }
				},
				Costs = new OrderCostsInfo { TotalPurchase = 1200m, MonthlyRecurringCosts = 50m }
			};

			var serializer = new DataContractJsonSerializer(typeof(OrderDetailsInfo));
			var stream = new MemoryStream();
			serializer.WriteObject(stream, order);
			// A sender that leaves DecidedDate out: the reader applies the contract's default.
			var json = Encoding.UTF8.GetString(stream.ToArray()).Replace("\"DecidedDate\":null,", "");
			Console.WriteLine("Sent " + json.Length + " characters of JSON for order " + order.TicketNumber);

			var received = (OrderDetailsInfo)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
			foreach (var booking in received.Bookings)
				Console.WriteLine("Booking: " + booking.ServiceName + " x" + booking.OrderAmount);
			Console.WriteLine("DecidedDate (not sent): " + received.DecidedDate.Value.ToString("u"));
			Console.WriteLine("TotalRecurringCostsInOneYear: " + received.Costs.TotalRecurringCostsInOneYear);
		}
	}
}
