namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Measuring instrument; the property names are spelled as the server sends them.
    /// </summary>
    public class MeasureDevice : BaseModel
    {
        public MeasureDeviceType MeasureDeviceType { get; set; }
        public string SerialNumber { get; set; }
        public string MeasurmentRange { get; set; }
        public string MDProducer { get; set; }
        public string VerificationProc { get; set; }
    }
}
