/*
 * Groups thirteen service contracts as get-only properties, so callers reach directory and
 * document operations through one object; token requests are not part of it.
 */
using ASUClient.RestServices.Directories;
using ASUClient.RestServices.Documents;

namespace ASUClient.RestServices.Interfaces
{
    public interface  IAsuApi
    {
        IDeclarantService Declarants { get; }
        IVerificationDeviceService VerificationDevices { get; }
        ITestEquipmentService TestEquipments { get; }
        IMeasureDeviceTypeService MeasureDeviceTypes { get; }
        IRequestDocumentService RequestDocuments { get; }
        IOrganizationService Organizations { get; }
        /// <summary>
        /// StampTypes and MeasurementTypes need no using directive because their interfaces share
        /// this namespace.
        /// </summary>
        IStampTypeService StampTypes { get; }
        IMeasurementTypeService MeasurementTypes { get; }
        IAllocationDocumentService AllocationDocuments { get; }
        IStampService Stamps { get; }
        IVerificationDocumentService VerificationDocuments { get; }
        IMeasureDeviceService MeasureDevices { get; }
        IShippingDocumentService ShippingDocuments { get; }
    }
}
