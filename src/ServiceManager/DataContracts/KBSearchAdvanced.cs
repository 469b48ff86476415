/*
 * Holds the criteria for an advanced knowledge base search. The setters turn null text into an
 * empty string and throw ArgumentOutOfRangeException when a value is too long. IsSimpleSearch and
 * IsValid read the stored criteria to decide whether the full-text term stands alone and whether
 * there is anything to match.
 */
using System;
using System.Linq;

namespace talnerex.SPS.Contracts.ServiceManager.DataContracts
{
	[Serializable]
	public class KBSearchAdvanced
	{
		public enum LogicalOperator
		{
			And,
			Or
		}

		public LogicalOperator Operator = LogicalOperator.And;
		public DateTime LastRevisedOn = DateTime.MinValue;
		/// <summary>
		/// A value of -1 in Type or State, like LastRevisedOn at DateTime.MinValue, counts as unset
		/// for IsSimpleSearch.
		/// </summary>
		public int Type = -1;
		public int State = -1;
		public bool OnlyPublishedToSSP = false;
		/// <summary>
		/// Do not select old versions of articles, leaving last by creation date
		/// </summary>
		public bool ExcludeOldVersions = true;

		string _fulltextTerm;
		public string FulltextTerm
		{
			get
			{
				// In a simple search, a term that was never set or is empty is replaced by a fixed
				// placeholder phrase.
				if ((string.IsNullOrEmpty(_fulltextTerm) || _fulltextTerm.Length < 3) && IsSimpleSearch)
					return "DummyPhraseToAvoidResults";

				return _fulltextTerm;
			}
			set
			{
				// Keeps only the space-separated words longer than two characters, so "  ab
				// printer x " becomes "printer" and null becomes empty; the 100-character limit
				// applies to the filtered result.
				value = string.Join(" ", (value ?? string.Empty).Trim().Split(' ').Select(s => s.Trim()).Where(w => w.Length > 2).ToArray());

				if (value.Length > 100)
				{
					throw new ArgumentOutOfRangeException("FulltextTerm", "Maximum length of fulltex term is 100 characters.");
				}
				_fulltextTerm = value;
			}
		}
		string _articleId;
		public string ArticleID
		{
			get { return _articleId; }
			set
			{
				value = value ?? string.Empty;
				if (value.Length > 50)
				{
					throw new ArgumentOutOfRangeException("ArticleID", "Maximum length is 50 characters.");
				}
				_articleId = value;
			}
		}
		string _subject;
		public string Subject
		{
			get { return _subject; }
			set
			{
				value = value ?? string.Empty;
				if (value.Length > 100)
				{
					throw new ArgumentOutOfRangeException("Subject", "Maximum length is 100 characters.");
				}
				_subject = value;
			}
		}
		string _category;
		public string Category
		{
			get { return _category; }
			set
			{
				value = value ?? string.Empty;
				if (value.Length > 50)
				{
					throw new ArgumentOutOfRangeException("Category", "Maximum length is 100 characters.");
				}
				_category = value;
			}
		}
		string _keywords;
		public string Keywords
		{
			get { return _keywords; }
			set
			{
				value = value ?? string.Empty;
				if (value.Length > 50)
				{
					throw new ArgumentOutOfRangeException("Keywords", "Maximum length is 100 characters.");
				}
				_keywords = value;
			}
		}



		public bool IsSimpleSearch
		{
			get
			{
				return
					string.IsNullOrEmpty(ArticleID) &&
					string.IsNullOrEmpty(Subject) &&
					string.IsNullOrEmpty(Category) &&
					string.IsNullOrEmpty(Keywords) &&
					LastRevisedOn == DateTime.MinValue &&
					Type == -1 &&
					State == -1;
			}
		}

		public bool IsValid
		{
			// Reads the field rather than the getter, so the placeholder phrase never counts; a
			// simple search is valid only with a non-empty filtered term.
			get { return !IsSimpleSearch || !string.IsNullOrEmpty(_fulltextTerm); }
		}

		public int MaxItemsCount { get; set; }
	}
}
