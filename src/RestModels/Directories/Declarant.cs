namespace ASUClient.RestModels.Directories
{
    /// <summary>
    /// Applicant (заявитель) of a verification.
    /// </summary>
    public class Declarant : BaseModel
    {
        public string Name { get; set; }
    }
}
