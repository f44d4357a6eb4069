/*
 * Paging settings shared by all filters; MaxCount is 1000 unless it is set.
 */
namespace ASUClient.RestModels.Filters
{
    public class BaseFilter
    {
        public int Page { get; set; }
        public int MaxCount { get; set; } = 1000;
    }
}
