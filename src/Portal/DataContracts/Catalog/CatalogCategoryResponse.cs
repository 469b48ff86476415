using System.Collections.Generic;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	/// <summary>
	/// Represents the result of a category request
	/// </summary>
	[DataContract]
	public class CatalogCategoryResponse
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogCategoryResponse"/> class.
        /// </summary>
		public CatalogCategoryResponse()
		{
			// Also created lazily in CategoriesInternal, since deserialization does not call this
			// constructor.
			_categories = new List<CatalogCategoryInfo>();
		}

        private List<CatalogCategoryInfo> CategoriesInternal
        {
            get
            {
                return _categories ?? (_categories = new List<CatalogCategoryInfo>());
            }
        }

	    private List<CatalogCategoryInfo> _categories;

		/// <summary>
		/// the categories
		/// </summary>
        [DataMember]
	    public CatalogCategoryInfo[] Categories
	    {
            // Each read builds a new array, so edits to it are lost. Use AddCategory or
            // AddCategories to add entries.
            get { return CategoriesInternal.ToArray(); }
            set { 
                // Replaces all existing entries. A null value throws only after the list has
                // already been cleared.
                CategoriesInternal.Clear();
                CategoriesInternal.AddRange(value);
            }
	    }

		public void AddCategory(CatalogCategoryInfo category)
		{
			CategoriesInternal.Add(category);
		}

		public void AddCategories(IEnumerable<CatalogCategoryInfo> categories)
		{
			CategoriesInternal.AddRange(categories);
		}
    }
}
