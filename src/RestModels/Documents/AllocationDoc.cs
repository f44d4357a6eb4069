/*
 * A flat allocation record whose period and range are plain text rather than numbers. It also
 * carries a document state and a count.
 */
using ASUClient.RestModels.Enums;

namespace ASUClient.RestModels.Documents
{
    public class AllocationDoc
    {
        public string Verificator { get; set; }
        public DocStateEnum State { get; set; }
        public string StampTypeName { get; set; }
        public string YearQuarter { get; set; }
        public string Range { get; set; }
        public int Count { get; set; }
    }
}
