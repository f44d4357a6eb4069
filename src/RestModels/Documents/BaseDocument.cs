/*
 * Root of the document hierarchy, adding code, state, type, number and creator to the Id. Only
 * code inside the class hierarchy can set LastChange.
 */
using ASUClient.RestModels.Enums;
using System;

namespace ASUClient.RestModels.Documents
{
    public class BaseDocument : BaseModel
    {
        public int Code { get; set; }
        public DocStateEnum DocState { get; set; }
        public string DocType { get; set; }
        public DateTime? LastChange { get; protected set; }
        public string Number { get; set; }
        public string CreatorId { get; set; }
    }
}
