/*
 * An allocation document that adds the verificator and the source request to the detailed
 * document, each held both as an id and as text.
 */
namespace ASUClient.RestModels.Documents
{
    public class AllocationDocument : BaseDetailedDocument
    {
        public int VerificatorId { get; set; }
        public string Verificator { get; set; }
        public string RequestNumber { get; set; }
        public int RequestId { get; set; }
    }
}
