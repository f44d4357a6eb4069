namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Organization record.
    /// </summary>
    public class Organization : BaseModel
    {
        public string Name { get; set; }
    }
}
