/*
 * Document base with an optional date, which is nullable when no date is set.
 */
using System;

namespace ASUClient.RestModels.Documents
{
    public class BaseDatedDocument : BaseDocument
    {
        public DateTime? Date { get; set; }
    }
}
