/*
 * Runs the document services of AsuApi against the shared server. Verification protocols,
 * allocation, request and shipping documents are created, read back and moved through their
 * states. The stamp checks then show how each move changes the state of a stamp range. Ranges come
 * from one helper that fixes the year at 2026 and defaults to the fourth quarter of stamp type 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using ASUClient.RestModels.Directories;
using ASUClient.RestModels.Documents;
using ASUClient.RestModels.Enums;
using ASUClient.RestModels.Filters;
using ASUClient.RestServices;
using Xunit;

namespace ASUClient.Tests
{
    [Collection("server")]
    public class DocumentTests
    {
        private readonly AsuApi _api = new AsuApi();

        /// <summary>
        /// A range of the stamp type that the seeded allocation document allocates 1..100 of.
        /// </summary>
        private static List<DetailItem> Range(int begin, int end, int stampTypeId = 1, QuarterEnum quarter = QuarterEnum.Fourth)
        {
            // Count is inclusive of both ends: Range(10, 20) gives 20 - 10 + 1 = 11 stamps, and
            // Range(15, 15) gives one.
            return new List<DetailItem>
            {
                new DetailItem { StampTypeId = stampTypeId, Year = 2026, Quarter = quarter, Begin = begin, End = end, Count = end - begin + 1 }
            };
        }

        [Fact]
        public void VerificationProtocolIsCreatedReadEditedAndPosted()
        {
            var declarant = _api.Declarants.Filter(new DeclarantFilter()).First();
            var measureDevice = _api.MeasureDevices.Filter(new MeasureDeviceFilter()).First();
            var verificationDevice = _api.VerificationDevices.Filter(new VerificationDeviceFilter()).First();
            var create = new VerificationDocumentCreate
            {
                Date = new DateTime(2026, 12, 1),
                DeclarantId = declarant.Id,
                MeasureDeviceId = measureDevice.Id,
                DKP = "." + verificationDevice.DKP,
                VerificationComment = "Первичная поверка",
                VerificationPassing = VerificationPassingEnum.Negative,
                DetailItems = Range(10, 20),
                VerificationDevices = new List<VerificationDevice> { verificationDevice }
            };

            var id = _api.VerificationDocuments.Create(create);
            var document = _api.VerificationDocuments.GetById(id);
            Assert.Equal(declarant.Name, document.Declarant.Name);
            Assert.Equal(measureDevice.SerialNumber, document.MeasureDevice.SerialNumber);
            Assert.Equal(measureDevice.MeasureDeviceType.Name, document.MeasureDevice.MeasureDeviceType.Name);
            // The server must return the Count of 11 that Range(10, 20) set.
            Assert.Equal(11, document.DetailItems.Single().Count);
            Assert.Equal(verificationDevice.Name, document.VerificationDevices.Single().Name);
            Assert.Equal(VerificationPassingEnum.Negative, document.VerificationPassing);
            Assert.Equal(DocStateEnum.Created, document.DocState);

            create.VerificationComment = "Периодическая поверка";
            _api.VerificationDocuments.Edit(id, create);
            Assert.Equal("Периодическая поверка", _api.VerificationDocuments.GetById(id).VerificationComment);

            // Verify moves the protocol to Confirmed and consumes its stamps. Stamp 15 lies in
            // 10..20, so the verification check now refuses it and reports Used.
            _api.VerificationDocuments.Verify(id);
            Assert.Equal(DocStateEnum.Confirmed, _api.VerificationDocuments.GetById(id).DocState);
            var check = _api.Stamps.CheckForVerification(Range(15, 15)).Single();
            Assert.False(check.IsCheck);
            Assert.Equal(StampStateEnum.Used, check.StampState);
        }

        [Fact]
        public void VerificationProtocolRefusedByServerGivesServerText()
        {
            var create = new VerificationDocumentCreate
            {
                DeclarantId = -1,
                MeasureDeviceId = _api.MeasureDevices.Filter(new MeasureDeviceFilter()).First().Id,
                DetailItems = Range(10, 20),
                VerificationDevices = new List<VerificationDevice>()
            };

            // Declarant id -1 matches no record. The HttpRequestException message must carry the
            // server's own text naming that id, not just a status.
            var error = Assert.Throws<HttpRequestException>(() => _api.VerificationDocuments.Create(create));
            Assert.Contains("Id -1", error.Message);
        }

        [Fact]
        public void StampCheckForVerificationPassesOnlyAllocatedRanges()
        {
            // 30..40 lies inside the seeded 1..100, so the check passes and echoes the range
            // start.
            var inside = _api.Stamps.CheckForVerification(Range(30, 40)).Single();
            Assert.True(inside.IsCheck);
            Assert.Equal(StampStateEnum.Allocated, inside.StampState);
            Assert.Equal(30, inside.Begin);

            // 90..110 runs past 100, so the range is refused as a whole and reports Produced
            // rather than Allocated.
            var outside = _api.Stamps.CheckForVerification(Range(90, 110)).Single();
            Assert.False(outside.IsCheck);
            Assert.Equal(StampStateEnum.Produced, outside.StampState);
        }

        [Fact]
        public void AllocationDocumentIsCreatedAndVerified()
        {
            // Stamp type 2 in the first quarter keeps this range apart from the type 1 ranges the
            // other tests check.
            var items = Range(1, 50, 2, QuarterEnum.First);
            var id = _api.AllocationDocuments.Create(new AllocationDocument { Verificator = "ПВ-01", DetailItems = items });
            // Creating the document does not allocate yet, so the allocation check still passes.
            Assert.True(_api.Stamps.CheckForAllocation(items).Single().IsCheck);

            _api.AllocationDocuments.Verify(id);
            Assert.Equal(DocStateEnum.Confirmed, _api.AllocationDocuments.GetById(id).DocState);
            // Once the document is verified, the same range counts as Allocated and a second
            // allocation is refused.
            var check = _api.Stamps.CheckForAllocation(items).Single();
            Assert.False(check.IsCheck);
            Assert.Equal(StampStateEnum.Allocated, check.StampState);
        }

        [Fact]
        public void RequestDocumentIsCreatedFoundAndTakenToWork()
        {
            // The number must be unique on the server, because the request is found again by that
            // number with Single.
            _api.RequestDocuments.Create(new RequestDocument { Number = "З-2026-7", Date = new DateTime(2026, 12, 2), DetailItems = Range(1, 5) });

            var request = _api.RequestDocuments.Filter(new RequestDocFilter { RequestNumber = "З-2026-7" }).Single();
            Assert.Equal(DocStateEnum.Created, request.DocState);

            // ToWork moves the request from Created to Opened.
            _api.RequestDocuments.ToWork(request.Id);
            Assert.Equal(DocStateEnum.Opened, _api.RequestDocuments.GetById(request.Id).DocState);
        }

        [Fact]
        public void ShippingDocumentIsCreatedAndRead()
        {
            _api.ShippingDocuments.Create(new ShippingDocument { Number = "О-15", DetailItems = Range(60, 70) });

            // The document is found through GetAll by its number. Its detail range is then read by
            // id, because the list result is not relied on for items.
            var shipping = _api.ShippingDocuments.GetAll().Single(document => document.Number == "О-15");
            Assert.Equal(60, _api.ShippingDocuments.GetById(shipping.Id).DetailItems.Single().Begin);
        }
    }
}
