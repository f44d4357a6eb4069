// Stand-in for the REST server: the filter and stamp check answers, computed from the stored JSON.
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace StubServer
{
    internal static class Queries
    {
        private const int Allocated = 0, Produced = 1, Used = 5;

        /// <summary>
        /// The items that match every criterion the filter sets, then the page it asks for.
        /// </summary>
        public static JArray Filter(IEnumerable<JObject> items, JObject filter)
        {
            var query = (string)filter["Query"];
            if (!string.IsNullOrEmpty(query))
                items = items.Where(i => i.Descendants().OfType<JValue>().Any(v =>
                    v.Type == JTokenType.String && ((string)v).IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0));

            var end = (DateTime?)filter["End"];
            if (end.HasValue && end.Value != default(DateTime))
            {
                var begin = (DateTime?)filter["Begin"] ?? DateTime.MinValue;
                items = items.Where(i => (DateTime?)i["Date"] >= begin && (DateTime?)i["Date"] <= end);
            }

            if (filter["Canceled"]?.Type == JTokenType.Boolean && !(bool)filter["Canceled"])
                items = items.Where(i => (int?)i["DocState"] != RestServer.Canceled);

            var passing = (int?)filter["VerificationPassing"];
            if (passing.HasValue)
                items = items.Where(i => (int?)i["VerificationPassing"] == passing);

            var measurementTypeId = (int?)filter["MeasurementTypeId"];
            if (measurementTypeId.HasValue)
                items = items.Where(i => MeasurementTypeId(i) == measurementTypeId);

            var requestNumber = (string)filter["RequestNumber"];
            if (!string.IsNullOrEmpty(requestNumber))
                items = items.Where(i => requestNumber ==
                    (string.IsNullOrEmpty((string)i["RequestNumber"]) ? (string)i["Number"] : (string)i["RequestNumber"]));

            var verificator = (string)filter["VerificatorCode"];
            if (!string.IsNullOrEmpty(verificator))
                items = items.Where(i => (string)i["Verificator"] == verificator);

            var stampTypeId = (int?)filter["StampTypeId"];
            var stampNumber = (int?)filter["StampNumber"];
            if (stampTypeId.HasValue && stampNumber.HasValue)
                items = items.Where(i => DetailItems(i).Any(d => (int?)d["StampTypeId"] == stampTypeId
                    && (int?)d["Begin"] <= stampNumber && stampNumber <= (int?)d["End"]));

            if ((bool?)filter["SortByMeasurementType"] == true)
                items = items.OrderBy(MeasurementTypeId);

            var maxCount = (int?)filter["MaxCount"] ?? 1000;
            var page = (int?)filter["Page"] ?? 0;
            return new JArray(items.Skip(page * maxCount).Take(maxCount).Select(i => i.DeepClone()));
        }

        /// <summary>
        /// One DetailItemCheck per posted detail item. "allocation" accepts produced stamps,
        /// "verification" accepts allocated ones.
        /// </summary>
        public static JArray CheckStamps(JArray detailItems, bool forAllocation, Dictionary<string, List<JObject>> collections)
        {
            var accepted = forAllocation ? Produced : Allocated;
            var used = ConfirmedDetailItems(collections["verificationdocs"]).ToList();
            var allocated = ConfirmedDetailItems(collections["allocationdocs"]).ToList();
            var result = new JArray();
            foreach (var item in detailItems.OfType<JObject>())
            {
                int state;
                if (used.Any(d => Meets(item, d)))
                    state = Used;
                else if (allocated.Any(d => Meets(item, d) && (int?)d["Begin"] <= (int?)item["Begin"] && (int?)item["End"] <= (int?)d["End"]))
                    state = Allocated;
                else
                    state = Produced;
                var check = (JObject)item.DeepClone();
                check["StampState"] = state;
                check["IsCheck"] = state == accepted;
                result.Add(check);
            }
            return result;
        }

        /// <summary>
        /// Two ranges meet when they are of one stamp type, year and quarter and overlap.
        /// </summary>
        private static bool Meets(JObject a, JObject b)
        {
            return (int?)a["StampTypeId"] == (int?)b["StampTypeId"] && (int?)a["Year"] == (int?)b["Year"]
                && (int?)a["Quarter"] == (int?)b["Quarter"]
                && (int?)a["Begin"] <= (int?)b["End"] && (int?)b["Begin"] <= (int?)a["End"];
        }

        private static IEnumerable<JObject> ConfirmedDetailItems(IEnumerable<JObject> documents)
        {
            return documents.Where(d => (int?)d["DocState"] == RestServer.Confirmed).SelectMany(DetailItems);
        }

        private static IEnumerable<JObject> DetailItems(JObject document)
        {
            return (document["DetailItems"] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>();
        }

        private static int? MeasurementTypeId(JObject item)
        {
            return (int?)item.SelectToken("MeasureDevice.MeasureDeviceType.MeasurementTypeId");
        }
    }
}
