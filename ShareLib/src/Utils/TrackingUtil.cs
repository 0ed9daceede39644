using System.Text.Json;
using System.Text.Json.Nodes;

namespace ShareLib.Utils;

public static class TrackingUtil
{
    /// <summary>
    /// The event as JSON for the tracking endpoints, its properties named as declared. Null
    /// options are the serializer's defaults; the top-level properties named in
    /// excludedProperties are left out.
    /// </summary>
    public static JsonNode FormatTrackingData(object data, JsonSerializerOptions? options, List<string>? excludedProperties)
    {
        var json = JsonSerializer.SerializeToNode(data, data.GetType(), options)!;
        if (json is JsonObject jsonObject)
        {
            excludedProperties?.ForEach(property => jsonObject.Remove(property));
        }
        return json;
    }
}
