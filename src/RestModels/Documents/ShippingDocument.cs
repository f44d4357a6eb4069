namespace ASUClient.RestModels.Documents
{
    /// <summary>
    /// Shipping document; it is only created and read.
    /// </summary>
    public class ShippingDocument : BaseDetailedDocument
    {
    }
}
