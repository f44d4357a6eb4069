namespace ASUClient.RestModels.Documents
{
    /// <summary>
    /// Request for verification (заявка на поверку).
    /// </summary>
    public class RequestDocument : BaseDetailedDocument
    {
    }
}
