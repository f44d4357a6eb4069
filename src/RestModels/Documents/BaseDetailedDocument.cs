/*
 * A dated document that carries a list of stamp detail items.
 */
using System.Collections.Generic;

namespace ASUClient.RestModels.Documents
{
    public class BaseDetailedDocument : BaseDatedDocument
    {
        public List<DetailItem> DetailItems { get; set; }
    }
}
