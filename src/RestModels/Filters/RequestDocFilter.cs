/*
 * Request-document search over the date range, with the same fields as the allocation filter
 * except the Canceled flag.
 */
namespace ASUClient.RestModels.Filters
{
    public class RequestDocFilter : BaseDocumentFilter
    {
        public string RequestNumber { get; set; }
        public int? StampTypeId { get; set; }
        public int? StampNumber { get; set; }
        public string VerificatorCode { get; set; }
    }
}
