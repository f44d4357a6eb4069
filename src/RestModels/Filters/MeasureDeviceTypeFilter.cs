/*
 * Paging plus a free-text Query, used to search measure device types.
 */
namespace ASUClient.RestModels.Filters
{
    public class MeasureDeviceTypeFilter : BaseFilter
    {
        public string Query { get; set; }
    }
}
