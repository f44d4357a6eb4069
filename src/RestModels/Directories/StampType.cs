namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Stamp type, read as one complete list.
    /// </summary>
    public class StampType : BaseModel
    {
        public string Name { get; set; }
    }
}
