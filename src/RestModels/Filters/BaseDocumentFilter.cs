/*
 * A paged filter bounded by Begin and End dates, both of which are non-nullable.
 */
using System;

namespace ASUClient.RestModels.Filters
{
    public class BaseDocumentFilter : BaseFilter
    {
        public DateTime Begin { get; set; }
        public DateTime End { get; set; }
    }
}
