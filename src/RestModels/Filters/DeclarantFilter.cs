/*
 * A paged declarant search narrowed by a single free-text Query.
 */
namespace ASUClient.RestModels.Filters
{
    public class DeclarantFilter : BaseFilter
    {
        public string Query { get; set; }
    }
}
