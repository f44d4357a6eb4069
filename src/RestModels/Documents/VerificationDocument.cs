using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Enums;
using System.Collections.Generic;

namespace ASUClient.RestModels.Documents
{
    /// <summary>
    /// Verification protocol as the server returns it, with the applicant and the instrument
    /// resolved.
    /// </summary>
    public class VerificationDocument : BaseDetailedDocument
    {
        public Declarant Declarant { get; set; }
        public MeasureDevice MeasureDevice { get; set; }
        public List<VerificationDevice> VerificationDevices { get; set; }
        public string DKP { get; set; }
        public string VerificationComment { get; set; }
        public VerificationPassingEnum VerificationPassing { get; set; }
    }
}
