/*
 * One knowledge base search hit built on SearchResultRow, holding the article's state and type as
 * numbers and display strings, plus revision and rating data.
 */
using System;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	[Serializable]
	public class KBSearchResultRow : SearchResultRow
	{
		public int ArticleState;
		public string ArticleStateDisplayString;
		public int ArticleType;
		public string ArticleTypeDisplayString;
		public string ArticleID;
		public string SolutionExcerpt;
		public DateTime LastRevisedOn;
		public string LastRevisedBy;
		public float RatingAverage;
		public int RatingCount;
	}
}
