using System.Collections.Specialized;

namespace BelnoRen.Rest
{
    public class NodeOptions
    {
        public int? Children { get; set; }
        public int? Page { get; set; }
        public int? PerPage { get; set; }
        public bool IncludeAcl { get; set; }
        public bool IncludeExtendedProperties { get; set; }
        public string SearchCriteria { get; set; }

        public NameValueCollection GetParameters()
        {
            var query = new NameValueCollection();
            if (Children.HasValue)
                query["children"] = Children.ToString();
            if (Page.HasValue)
                query["page"] = Page.ToString();
            if (PerPage.HasValue)
                query["per_page"] = PerPage.ToString();
            if (IncludeAcl)
                query["acl"] = 1.ToString();
            if (IncludeExtendedProperties)
                query["eprop"] = 1.ToString();
            if (!string.IsNullOrEmpty(SearchCriteria))
                query["search"] = SearchCriteria;
            return query;
        }
    }
}
