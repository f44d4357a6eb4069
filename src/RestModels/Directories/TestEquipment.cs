namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Test equipment record.
    /// </summary>
    public class TestEquipment : BaseModel
    {
        /// <summary>
        /// Id is inherited from BaseModel. The tests look records up by it.
        /// </summary>
        public string WorkNumber { get; set; }
        public string Name { get; set; }
        public string Model { get; set; }
    }
}
