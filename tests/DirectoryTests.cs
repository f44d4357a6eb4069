/*
 * Exercises the directory services of AsuApi against the shared server. One test takes a
 * test-equipment record through create, filter, edit and delete. Another reads one record from
 * each of the other directories by filter, then by id, and compares the two. A third reads the
 * stamp and measurement type lists whole. Several tests take the first result of a filter, so they
 * depend on records the server already holds.
 */
using System.Linq;
using ASUClient.Exceptions;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices;
using Xunit;

namespace ASUClient.Tests
{
    /// <summary>
    /// Every test class in the "server" collection shares one ServerFixture, and xUnit does not run
    /// tests of one collection in parallel.
    /// </summary>
    [Collection("server")]
    public class DirectoryTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own AsuApi.
        /// </summary>
        private readonly AsuApi _api = new AsuApi();

        [Fact]
        public void TestEquipmentIsFoundCreatedEditedAndDeleted()
        {
            _api.TestEquipments.Create(new TestEquipment { WorkNumber = "ИО-77", Name = "Камера климатическая", Model = "КК-1" });

            // The query is only part of the stored name, so the filter must match fragments.
            // Single fails unless exactly one record contains the word.
            var found = _api.TestEquipments.Filter(new TestEquipmentFilter { Query = "климатическая" }).Single();
            Assert.Equal("ИО-77", found.WorkNumber);

            found.Model = "КК-2";
            // Reading the record back by id shows that the edit reached the server.
            _api.TestEquipments.Edit(found.Id, found);
            Assert.Equal("КК-2", _api.TestEquipments.GetById(found.Id).Model);

            _api.TestEquipments.Delete(found.Id);
            Assert.Empty(_api.TestEquipments.Filter(new TestEquipmentFilter { Query = "климатическая" }));
            // After the delete, the filter returns nothing and GetById raises NotFoundException
            // rather than returning a value.
            Assert.Throws<NotFoundException>(() => _api.TestEquipments.GetById(found.Id));
        }

        [Fact]
        public void OtherDirectoriesFilterAndGetById()
        {
            var declarant = _api.Declarants.Filter(new DeclarantFilter()).First();
            Assert.Equal(declarant.Name, _api.Declarants.GetById(declarant.Id).Name);
            // The upper-cased name must still find the declarant, so the filter ignores case.
            Assert.Contains(_api.Declarants.Filter(new DeclarantFilter { Query = declarant.Name.ToUpper() }), d => d.Id == declarant.Id);

            var organization = _api.Organizations.Filter(new OrganizationFilter()).First();
            Assert.Equal(organization.Name, _api.Organizations.GetById(organization.Id).Name);

            // An empty Query must still match at least one device, or First throws.
            var device = _api.MeasureDevices.Filter(new MeasureDeviceFilter { Query = "" }).First();
            var storedDevice = _api.MeasureDevices.GetById(device.Id);
            Assert.Equal(device.SerialNumber, storedDevice.SerialNumber);
            // The device read by id must carry its nested type with a name, not just a type id.
            Assert.False(string.IsNullOrEmpty(storedDevice.MeasureDeviceType.Name));

            var deviceType = _api.MeasureDeviceTypes.Filter(new MeasureDeviceTypeFilter()).First();
            Assert.Equal(deviceType.MeasurementTypeId, _api.MeasureDeviceTypes.GetById(deviceType.Id).MeasurementTypeId);

            var verificationDevice = _api.VerificationDevices.Filter(new VerificationDeviceFilter()).First();
            Assert.Equal(verificationDevice.DKP, _api.VerificationDevices.GetById(verificationDevice.Id).DKP);
            // A query that no record contains gives an empty result, not an error.
            Assert.Empty(_api.VerificationDevices.Filter(new VerificationDeviceFilter { Query = "нет такого средства" }));
        }

        [Fact]
        public void StampTypesAndMeasurementTypesAreReadWhole()
        {
            var stampTypes = _api.StampTypes.GetAll().ToList();
            Assert.NotEmpty(stampTypes);
            Assert.All(stampTypes, stampType => Assert.False(string.IsNullOrEmpty(stampType.Name)));

            var measurementTypes = _api.MeasurementTypes.GetAll().ToList();
            Assert.NotEmpty(measurementTypes);
            Assert.All(measurementTypes, measurementType => Assert.False(string.IsNullOrEmpty(measurementType.Name)));
        }
    }
}
