/*
 * Keeps the current key-to-treatment map and parses server treatments JSON into such maps. Updates
 * build a new map and swap the volatile field, so readers see either the whole old map or the
 * whole new one. Every shown update keeps the registered keys fixed at construction.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using proto.com.solrolin.events.lix;

namespace WindowsLix.Services.Treatments;

internal class TreatmentsManager
{
    private volatile ConcurrentDictionary<string, LixTreatments> treatmentsMap;

    internal TreatmentsManager(IDictionary<string, LixTreatments> treatmentsMap)
    {
        // The cast requires a ConcurrentDictionary; any other IDictionary throws
        // InvalidCastException.
        this.treatmentsMap = (ConcurrentDictionary<string, LixTreatments>)treatmentsMap;
    }

    internal LixTreatments? GetTreatment(string key)
    {
        // Throws for unregistered keys; a registered key returns its entry, whose Treatment may
        // still be null.
        if (!treatmentsMap.ContainsKey(key))
        {
            throw new ArgumentException($"Requested Lix {key} is not registered with LixManager");
        }
        return treatmentsMap.GetValueOrDefault(key);
    }

    internal HashSet<string> GetKeys()
    {
        // Returns a copy, so callers changing the set leave the map's keys untouched.
        return new HashSet<string>(treatmentsMap.Keys);
    }

    internal void SetTreatments(ConcurrentDictionary<string, LixTreatments> treatmentsMap)
    {
        this.treatmentsMap = treatmentsMap;
    }

    internal ConcurrentDictionary<string, LixTreatments>? GetTreatments()
    {
        // Returns the live map; a later update swaps the field, so a reference held by a caller
        // keeps showing the old values.
        return treatmentsMap;
    }

    internal void HandleLixUpdate(string updatedTreatments)
    {
        var hashMap = BuildResponse(updatedTreatments);
        if(hashMap != null)
        {
            // The registered keys stay the map's keys: one the response lacks gets the seeded null
            // treatment, and a key the response adds is not registered.
            this.treatmentsMap = new(treatmentsMap.Keys.ToDictionary(key => key, key => hashMap.GetValueOrDefault(key) ?? new LixTreatments()));
        }
    }

    internal ConcurrentDictionary<string, LixTreatments>? BuildResponse(string? json)
    {
        try
        {
            if (string.IsNullOrEmpty(json))
            {
                return null;
            }
            // Expected shape:
            // {"value":[{"testKey","treatment","trackingInfo":{treatmentIndex,segmentIndex,experimentId}}]}.
            // Any missing required property or wrong type throws, and the catch turns the whole
            // response into null.
            using var jsonDocument = JsonDocument.Parse(json, default(JsonDocumentOptions));
            var jsonElement = jsonDocument.RootElement;

            var value = jsonElement.GetProperty("value");
            var hashMap = new ConcurrentDictionary<string, LixTreatments>();
            foreach (JsonElement item in value.EnumerateArray())
            {
                var testKey = item.GetProperty("testKey").GetString();
                var treatment = item.GetProperty("treatment").GetString();
                TreatmentRecord? trackingInfo = null;
                // trackingInfo is optional, but when present all three integers are required. For
                // example, {"value":[{"testKey":"a","treatment":"enabled"}]} yields a mapped to
                // enabled with no tracking info, so reads of a fire no event.
                if (item.TryGetProperty("trackingInfo", out JsonElement trackingInfoElement))
                {
                    trackingInfo = new TreatmentRecord
                    {
                        treatmentIndex = trackingInfoElement.GetProperty("treatmentIndex").GetInt32(),
                        segmentIndex = trackingInfoElement.GetProperty("segmentIndex").GetInt32(),
                        experimentId = trackingInfoElement.GetProperty("experimentId").GetInt32()
                    };

                }

                if (testKey != null)
                {
                    // A repeated testKey keeps the last entry.
                    hashMap[testKey] = new LixTreatments(treatment, trackingInfo);
                }
            }
            return hashMap;

        }
        catch (Exception)
        {
            return null;
        }
    }

}
