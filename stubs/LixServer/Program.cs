// Stand-in for the lix treatment server that the lix managers (WindowsLix) ask for their
// treatments. It is not the real server: it answers the batchGet request from a treatments file.
// Usage: dotnet run --project stubs/LixServer -- PORT TREATMENTS_FILE   (listens on 127.0.0.1 only)
// The treatments file maps each lix key to its treatment, as a string or as an object
// {"treatment": ..., "treatmentIndex": ..., "segmentIndex": ..., "experimentId": ...};
// a key that the file lacks is answered with control.
using System.Text.Json.Nodes;

if (args.Length != 2)
{
    Console.Error.WriteLine("usage: LixServer PORT TREATMENTS_FILE");
    return 2;
}
var treatments = JsonNode.Parse(File.ReadAllText(args[1]))!.AsObject();
var app = WebApplication.Create();

app.MapPost("/lix/lixFrontendTreatmentsV2", async (HttpRequest request) =>
{
    if (request.Query["action"] != "batchGet")
    {
        return Results.BadRequest();
    }
    var body = await JsonNode.ParseAsync(request.Body);
    var keys = body?["context"]?["keys"]?.AsArray().Select(key => key!.GetValue<string>()) ?? [];
    var value = new JsonArray();
    foreach (var key in keys)
    {
        var entry = treatments[key];
        var answer = new JsonObject
        {
            ["testKey"] = key,
            ["treatment"] = (entry is JsonObject ? entry["treatment"]?.GetValue<string>() : entry?.GetValue<string>()) ?? "control"
        };
        string[] trackingFields = ["treatmentIndex", "segmentIndex", "experimentId"];
        if (entry is JsonObject details && trackingFields.Any(details.ContainsKey))
        {
            answer["trackingInfo"] = new JsonObject(trackingFields.Select(field =>
                KeyValuePair.Create(field, (JsonNode?)(details[field]?.GetValue<int>() ?? 0))));
        }
        value.Add(answer);
    }
    return Results.Text(new JsonObject { ["value"] = value }.ToJsonString(), "application/json");
});

app.Run($"http://127.0.0.1:{args[0]}");
return 0;
