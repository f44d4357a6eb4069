using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Enums;
using System;
using System.Collections.Generic;

namespace ASUClient.RestModels.Documents
{
    /// <summary>
    /// Shape sent to create or edit a verification protocol; the applicant and the instrument go
    /// by id.
    /// </summary>
    public class VerificationDocumentCreate
    {
        public DateTime Date { get; set; }
        public int DeclarantId { get; set; }
        public int MeasureDeviceId { get; set; }
        public string DKP { get; set; }
        public string VerificationComment { get; set; }
        public VerificationPassingEnum VerificationPassing { get; set; }
        public List<DetailItem> DetailItems { get; set; }
        public List<VerificationDevice> VerificationDevices { get; set; }
    }
}
