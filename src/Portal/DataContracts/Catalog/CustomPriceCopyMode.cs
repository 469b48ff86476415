namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	/// <summary>
	/// Specifies how custom prices are copied.
	/// </summary>
	public enum CustomPriceCopyMode
	{
		/// <summary>
		/// Zero means custom prices are not copied; the other values state whether the currency is
		/// changed while copying.
		/// </summary>
		NoCustomPrice = 0,
		CopyCustomPrice = 1,
		CopyCustomPriceChangeCurrency = 2
	}
}
