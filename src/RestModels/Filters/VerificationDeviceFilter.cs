/*
 * A paged verification device lookup narrowed by a Query string.
 */
namespace ASUClient.RestModels.Filters
{
    public class VerificationDeviceFilter : BaseFilter
    {
        public string Query { get; set; }
    }
}
