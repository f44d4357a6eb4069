/*
 * Reads shipping documents singly by id or as one full list, and creates them without returning a
 * new id.
 */
using System.Collections.Generic;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Filters;

namespace ASUClient.RestServices.Documents
{
    public interface IShippingDocumentService
    {
        ShippingDocument GetById(int id);
        void Create(ShippingDocument model);
        IEnumerable<ShippingDocument> GetAll();
    }
}
