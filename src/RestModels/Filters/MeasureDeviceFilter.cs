/*
 * A paged measure-device search with one free-text Query string.
 */
namespace ASUClient.RestModels.Filters
{
    public class MeasureDeviceFilter : BaseFilter
    {
        public string Query { get; set; }
    }
}
