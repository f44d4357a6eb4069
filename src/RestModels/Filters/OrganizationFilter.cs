/*
 * Organization search criteria: paging from BaseFilter and a text Query.
 */
namespace ASUClient.RestModels.Filters
{
    public class OrganizationFilter : BaseFilter
    {
        public string Query { get; set; }
    }
}
