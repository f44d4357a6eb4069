/*
 * Verification-document search over the date range. Measurement type and passing result are
 * nullable so they can be omitted, and it also adds a sort flag, a cancellation flag and free
 * text.
 */
using ASUClient.RestModels.Enums;

namespace ASUClient.RestModels.Filters
{
    public class VerificationDocFilter : BaseDocumentFilter
    {
        public bool SortByMeasurementType { get; set; }
        public int? MeasurementTypeId { get; set; }
        public bool Canceled { get; set; }
        public VerificationPassingEnum? VerificationPassing { get; set; }
        public string Query { get; set; }
    }
}
