/*
 * xUnit checks for the account-reset, approval, shopping-cart, mutual-services, uninstallation and
 * check-result contracts. Each test builds a contract directly and asserts on what its
 * constructors, clone methods, hash key or collection property return, without state shared
 * between tests.
 */
using System;
using System.Collections.Generic;
using talnerex.SPS.Contracts.Common.DataContracts;
using talnerex.SPS.Contracts.MasterData.DataContracts;
using talnerex.SPS.Contracts.Portal.DataContracts;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 12: account reset and approvals.
	/// </summary>
	public class AccountAndApprovalTests
	{
		[Fact]
		public void ResetAccountCloneCopiesEveryMember()
		{
			// Every member gets a non-default value, so a clone that skipped any member would
			// differ from the original in the property loop below.
			var original = new ResetAccountInfo
			{
				AccountId = Guid.NewGuid(),
				PersonId = Guid.NewGuid(),
				JournalObjectId = Guid.NewGuid(),
				IsUnlockRequested = true,
				IsResetPersonTokensRequested = true,
				IsChangePasswordRequested = true,
				ChangePasswordOnLogin = true,
				NewPassword = "s3cret!",
				IsPasswordChangeDenied = true,
				IsPasswordLifetimeUnlimited = true
			};

			// Both the typed Clone and the explicit ICloneable.Clone are checked; each must return
			// a new instance whose every public property equals the original's.
			foreach (var clone in new[] { original.Clone(), ((ICloneable)original).Clone() })
			{
				Assert.NotSame(original, clone);
				foreach (var property in typeof(ResetAccountInfo).GetProperties())
				{
					Assert.Equal(property.GetValue(original), property.GetValue(clone));
				}
			}
		}

		[Fact]
		public void ShortApprovalConstructorDecidesTheApprovalItself()
		{
			var approval = Guid.NewGuid();

			// With one approval ID, this five-argument constructor yields a one-element
			// ApprovalTaskIDs and an empty, non-null ServiceBookings; the six-argument overload
			// below, given nulls, leaves ApprovalTaskIDs null.
			var parameters = new TaskApprovalParams(approval, ApprovalTaskState.Closed, ApprovalTaskCloseReason.Approved, Guid.NewGuid(), null);

			Assert.Equal(new[] { approval }, parameters.ApprovalTaskIDs);
			Assert.Empty(parameters.ServiceBookings);
			Assert.Null(new TaskApprovalParams(approval, ApprovalTaskState.Closed, ApprovalTaskCloseReason.Approved, Guid.Empty, null, null).ApprovalTaskIDs);
		}

		[Fact]
		public void CartItemNeedsAService()
		{
			// An empty service ID is rejected with ArgumentException; any other ID gives an item
			// whose Amount starts at 1.
			Assert.Throws<ArgumentException>(() => new ShoppingCartItemInfo(Guid.Empty));
			Assert.Equal(1, new ShoppingCartItemInfo(Guid.NewGuid()).Amount);
		}

		[Fact]
		public void MutualServicesKeyDependsOnOrderAndTarget()
		{
			Guid first = Guid.NewGuid(), second = Guid.NewGuid(), target = Guid.NewGuid();
			var pair = new MutualServicesInfo { ExcludingServiceID = first, ExcludedServiceID = second };

			// GetHashKey must change when the two IDs swap roles or when a TargetID is added, so
			// the key depends on order and includes the target.
			Assert.NotEqual(pair.GetHashKey(), new MutualServicesInfo { ExcludingServiceID = second, ExcludedServiceID = first }.GetHashKey());
			Assert.NotEqual(pair.GetHashKey(), new MutualServicesInfo { ExcludingServiceID = first, ExcludedServiceID = second, TargetID = target }.GetHashKey());
		}

		[Fact]
		public void UninstallationBookingsAreNeverNull()
		{
			// Assigning null still leaves BookingInfos an empty dictionary that accepts Add.
			var info = new UnistallationBookingInfo { BookingInfos = null };

			Assert.Empty(info.BookingInfos);
			info.BookingInfos.Add(Guid.NewGuid(), new ServiceBookingInfo());
			Assert.Single(info.BookingInfos);
		}

		[Fact]
		public void CheckResultStartsValid()
		{
			// A new check result reports IsValid true.
			Assert.True(new CheckValidateItemInfo().IsValid);
		}
	}
}
