namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Type of a measuring instrument and the measurement type it belongs to.
    /// </summary>
    public class MeasureDeviceType : BaseModel
    {
        public string Name { get; set; }
        public int MeasurementTypeId { get; set; }
    }
}
