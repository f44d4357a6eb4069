/*
 * Allocation-document search on top of the date range. Stamp type and stamp number are nullable so
 * they can be left unset.
 */
namespace ASUClient.RestModels.Filters
{
    public class AllocationDocFilter : BaseDocumentFilter
    {
        public string RequestNumber { get; set; }
        public bool Canceled { get; set; }
        public int? StampTypeId { get; set; }
        public int? StampNumber { get; set; }
        public string VerificatorCode { get; set; }
    }
}
