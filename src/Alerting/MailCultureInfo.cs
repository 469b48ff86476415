/*
 * Wraps a CultureInfo for mail alerts, with one shared instance, AllSystemCulture, that holds no
 * culture. Other instances come through the implicit conversion from CultureInfo, which throws on
 * null, so IsSpecificCulture is false for the shared instance and true for any converted one.
 */
using System;
using System.Globalization;

namespace talnerex.SPS.Contracts.Alerting
{
	[Serializable]
	public class MailCultureInfo
	{
		#region fields
		public static MailCultureInfo AllSystemCulture = new MailCultureInfo();
		private readonly CultureInfo _culture;
		#endregion

		#region constructor
		private MailCultureInfo()
		{}

		private MailCultureInfo(CultureInfo culture)
		{
			if (culture == null)
				throw new ArgumentNullException("culture");
			_culture = culture;
		}
		#endregion

		#region methods
		public CultureInfo Value
		{
			get
			{
				// This is a reference check against the shared field, so read IsSpecificCulture
				// first to avoid this exception.
				if (this == AllSystemCulture)
					throw new InvalidOperationException("Cannot return Culture for AllSystemCulture MailCultureInfo");
				return _culture;
			}
		}
		#endregion

		#region implementation
        public bool IsSpecificCulture
        {
            get
            {
                return (_culture != null);
            }
        }
		#endregion

		#region operators
		public static implicit operator MailCultureInfo(CultureInfo cultureInfo)
		{
			return new MailCultureInfo(cultureInfo);
		}
		#endregion
	}
}
