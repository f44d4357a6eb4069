/*
 * Test equipment search: the paging settings and one free-text Query.
 */
namespace ASUClient.RestModels.Filters
{
    public class TestEquipmentFilter : BaseFilter
    {
        public string Query { get; set; }
    }
}
