/*
 * One stamp range in a document: stamp type, Begin and End numbers, a count, and the year and
 * quarter it falls in.
 */
using ASUClient.RestModels.Enums;

namespace ASUClient.RestModels.Documents
{
    public class DetailItem
    {
        public int StampTypeId { get; set; }
        public int Begin { get; set; }
        public int End { get; set; }
        public int Count { get; set; }
        public int Year { get; set; }
        public QuarterEnum Quarter { get; set; }
    }
}
