namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Verification device (средство поверки) with its DKP code.
    /// </summary>
    public class VerificationDevice : BaseModel
    {
        public string Name { get; set; }
        public string DKP { get; set; }
    }
}
