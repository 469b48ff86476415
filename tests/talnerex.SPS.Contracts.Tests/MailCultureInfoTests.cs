/*
 * Checks MailCultureInfo, which wraps a specific CultureInfo through an implicit conversion or
 * stands for all system cultures through AllSystemCulture. Reading Value on that sentinel throws
 * InvalidOperationException, and converting a null CultureInfo throws ArgumentNullException.
 */
using System;
using System.Globalization;
using talnerex.SPS.Contracts.Alerting;
using Xunit;

namespace talnerex.SPS.Contracts.Tests
{
	/// <summary>
	/// Job 9: alerting cultures.
	/// </summary>
	public class MailCultureInfoTests
	{
		[Fact]
		public void CultureConvertsAndIsReturned()
		{
			var german = new CultureInfo("de-DE");

			MailCultureInfo mailCulture = german;

			Assert.True(mailCulture.IsSpecificCulture);
			Assert.Same(german, mailCulture.Value);
		}

		[Fact]
		public void AllCulturesSentinelHasNoValue()
		{
			Assert.False(MailCultureInfo.AllSystemCulture.IsSpecificCulture);
			Assert.Throws<InvalidOperationException>(() => MailCultureInfo.AllSystemCulture.Value);
		}

		[Fact]
		public void NullDoesNotConvert()
		{
			CultureInfo none = null;

			Assert.Throws<ArgumentNullException>(() => { MailCultureInfo converted = none; });
		}
	}
}
