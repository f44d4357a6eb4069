namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Measurement type, read as one complete list.
    /// </summary>
    public class MeasurementType : BaseModel
    {
        public string Name { get; set; }
    }
}
