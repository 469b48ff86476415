using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace talnerex.SPS.Contracts.Portal.DataContracts.Catalog
{
	/// <summary>
	/// represents a catalog category
	/// </summary>
	[DataContract]
	public class CatalogCategoryInfo
	{
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogCategoryInfo"/> class.
        /// </summary>
        public CatalogCategoryInfo()
        {
            // The list is also created lazily, because the serializer skips this constructor and
            // would otherwise leave the list null.
            _childCategories = new List<CatalogCategoryInfo>();
        }

        private List<CatalogCategoryInfo> ChildCategoriesInternal
        {
            get
            {
                return _childCategories ?? (_childCategories = new List<CatalogCategoryInfo>());
            }
        }

        private Guid _id;
	    private string _name;
	    private List<CatalogCategoryInfo> _childCategories;

        private string _imageUrl;


		/// <summary>
		/// the id of the category
		/// </summary>
		[DataMember]
        public Guid Id
        {
            get { return _id; }
            set { _id = value; }
        }
		
		/// <summary>
		/// the name of the category
		/// </summary>
		[DataMember]
        public string Name
        {
			get { return _name; }
			set { _name = value; }
        }

		/// <summary>
		/// the image url of the category
		/// </summary>
        [DataMember]
        public string ImageUrl
        {
            get { return _imageUrl; }
            set { _imageUrl = value; }
        }


		/// <summary>
		/// the sub categories
		/// </summary>
		[DataMember]
        public CatalogCategoryInfo[] ChildCategories
        {
            // Returns a copy, so changing the returned array does not change the category. Use
            // AddChildCategory to add a child.
            get { return ChildCategoriesInternal.ToArray(); }
            set
            {
                // The list is cleared before the new items are added, so this replaces the
                // children rather than appending. AddRange throws on a null value, and it throws
                // after the Clear has already run.
                ChildCategoriesInternal.Clear();
                ChildCategoriesInternal.AddRange(value);
            }
        }

		public void AddChildCategory(CatalogCategoryInfo category)
		{
			ChildCategoriesInternal.Add(category);
		}
	}
}
