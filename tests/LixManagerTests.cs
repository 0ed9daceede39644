/*
 * Tests the guest and signed-in lix managers against a local HTTP server or a recording request
 * service. The managers read cached responses from the local settings under localLix:GUEST and
 * localLix:AUTH, and some tests seed those keys directly. Response builds the {"value":[...]} body
 * the managers parse. Tests with the url on port 1 expect nothing to answer there, so results come
 * from the cache or the recording service.
 */
using System.Text.Json.Nodes;
using ShareLib.Interfaces;
using ShareLib.Services;
using WindowsLix;
using WindowsLix.Interfaces;
using WindowsLix.Services.Network;
using Xunit;

namespace SolroLin.Tests;

public class LixManagerTests
{
    private sealed class Keys : ILixDefinition
    {
        private readonly string[] _keys;
        public Keys(params string[] keys) => _keys = keys;
        public string[] LixDefinitionConstants() => _keys;
    }

    /// <summary>
    /// Every entry gets the same trackingInfo (1, 2, 3); this is why the exposure test can expect
    /// experimentId 3.
    /// </summary>
    private static string Response(params (string Key, string Treatment)[] treatments) => new JsonObject
    {
        ["value"] = new JsonArray(treatments.Select(t => (JsonNode)new JsonObject
        {
            ["testKey"] = t.Key,
            ["treatment"] = t.Treatment,
            ["trackingInfo"] = new JsonObject { ["treatmentIndex"] = 1, ["segmentIndex"] = 2, ["experimentId"] = 3 }
        }).ToArray())
    }.ToJsonString();

    [Fact]
    public async Task GuestManagerSyncsAtOnceAndReadsTheServersTreatments()
    {
        // The server answers every request, whatever its path, with the same body.
        using var server = new LocalServer((path, body) => (200, Response(("guest.a", "enabled"), ("guest.b", "control"))));
        var manager = new GuestLixManager(new Keys("guest.a", "guest.b"), server.Url);

        // No ForceSync is called here: the test expects the guest manager to fetch on its own, and
        // WaitUntil keeps checking until the treatment shows up.
        Assert.True(await TestSetup.WaitUntil(() => manager.GetTreatments()?["guest.a"].Treatment == "enabled"));
        Assert.Equal("enabled", manager.GetTreatment("guest.a", false));
        Assert.False(manager.IsTreatmentEnabled("guest.b", false));
        // The filter lets other requests reach the server but requires exactly one that asks for
        // guest.a.
        var request = Assert.Single(server.Requests, r => r.Body.Contains("guest.a"));
        Assert.Equal("/lix/lixFrontendTreatmentsV2?action=batchGet", request.Path);
        var context = JsonNode.Parse(request.Body)!["context"]!;
        Assert.Equal("GUEST", context["targetIdentityContext"]!.GetValue<string>());
        // Order() makes the check independent of the order the keys were sent in.
        Assert.Equal(new[] { "guest.a", "guest.b" }, context["keys"]!.AsArray().Select(k => k!.GetValue<string>()).Order());
        Assert.NotNull(context["evaluationContext"]!["context"]!["appVersion"]);
    }

    [Fact]
    public void BeforeASyncTheCachedResponseAnswersAndAMissingKeyIsControl()
    {
        // The cache is written before the manager is built, and nothing answers on port 1, so both
        // answers must come from this cached response.
        new ApplicationLocalSettingsService().SetLocalSetting("localLix:AUTH", Response(("cached.a", "enabled")));
        var manager = new AuthLixManager(new Keys("cached.a", "cached.b"), "http://127.0.0.1:1");

        Assert.Equal("enabled", manager.GetTreatment("cached.a", false));
        Assert.Equal("control", manager.GetTreatment("cached.b", false));
        // A key missing from the definition throws, unlike a registered key with no answer, which
        // reads as control.
        Assert.Throws<ArgumentException>(() => manager.GetTreatment("not.registered", false));
    }

    [Fact]
    public async Task SyncStoresTheResponseABadResponseKeepsTheMapAndASignOutClearsIt()
    {
        var answer = (Status: 200, Body: Response(("sync.a", "enabled")));
        // The lambda reads the captured answer on each request, so reassigning answer below
        // changes what later syncs receive.
        using var server = new LocalServer((path, body) => answer);
        var manager = new AuthLixManager(new Keys("sync.a"), server.Url);

        await manager.ForceSync();
        Assert.Equal("enabled", manager.GetTreatment("sync.a", false));
        Assert.Equal(answer.Body, new ApplicationLocalSettingsService().GetLocalSetting("localLix:AUTH"));

        // Both an unparsable body and a 500 status are expected to leave the earlier treatment and
        // the map in place.
        answer = (200, "not json");
        await manager.ForceSync();
        Assert.Equal("enabled", manager.GetTreatment("sync.a", false));

        answer = (500, Response(("sync.a", "control")));
        await manager.ForceSync();
        Assert.Equal("enabled", manager.GetTreatment("sync.a", false));

        // After sign-out, the registered key falls back to control.
        manager.OnLogout();
        Assert.Equal("control", manager.GetTreatment("sync.a", false));
    }

    [Fact]
    public async Task AResponseKeepsTheRegisteredKeys()
    {
        using var server = new LocalServer((path, body) => (200, Response(("keys.a", "enabled"), ("keys.extra", "enabled"))));
        var manager = new AuthLixManager(new Keys("keys.a", "keys.b"), server.Url);

        await manager.ForceSync();
        Assert.Equal("enabled", manager.GetTreatment("keys.a", false));
        Assert.Equal("control", manager.GetTreatment("keys.b", false));
        // The server's extra key is ignored, so reading it throws just as for any unregistered
        // key.
        Assert.Throws<ArgumentException>(() => manager.GetTreatment("keys.extra", false));
    }

    [Fact]
    public async Task DeveloperModeReadsTheOverride()
    {
        using var server = new LocalServer((path, body) => (200, Response(("debug.a", "control"))));
        var manager = new AuthLixManager(new Keys("debug.a"), server.Url);
        await manager.ForceSync();
        // The override is stored while developer mode is off, so it takes effect only after the
        // switch below.
        manager.HandleLixUpdateDebug(Response(("debug.a", "enabled")));
        try
        {
            manager.OnIsDeveloperModeOnChanged(this, true);
            Assert.Equal("enabled", manager.GetTreatment("debug.a"));
            Assert.Equal("enabled", manager.GetTreatments()!["debug.a"].Treatment);
            manager.OnIsDeveloperModeOnChanged(this, false);
            Assert.Equal("control", manager.GetTreatment("debug.a", false));
        }
        finally
        {
            // This undoes developer mode and the override even when an assert fails.
            manager.OnIsDeveloperModeOnChanged(this, false);
            manager.ResetLixUpdateDebug();
        }
    }

    /// <summary>
    /// Answers the batchGet with the given treatments and records every other post.
    /// </summary>
    private sealed class RecordingRequestService : IRequestService
    {
        /// <summary>
        /// This is returned by the headers overload, which the test expects the batchGet to use;
        /// the bcookie value is returned by GetCookie.
        /// </summary>
        public string? Treatments;
        public string? BCookie;
        public List<(string Url, string? Body)> Posts { get; } = new();

        public Task<string?> SendPostRequestAsync(string? body, string url)
        {
            lock (Posts)
            {
                Posts.Add((url, body));
            }
            // Every recorded post answers null.
            return Task.FromResult<string?>(null);
        }
        public Task<string?> SendPostRequestAsync(string? body, string url, bool withCookies) => SendPostRequestAsync(body, url);
        public Task<string?> SendPostRequestAsync(string? body, string url, Dictionary<string, string>? headers) => Task.FromResult(Treatments);
        public Task<string?> SendGetRequestAsync(string url, Dictionary<string, string>? headers, Dictionary<string, string>? cookies) => Task.FromResult<string?>(null);
        public Task<string?> GetCookie(string name) => Task.FromResult(name == "bcookie" ? BCookie : null);
        public void SyncCookieFromWebView2(System.Net.CookieContainer cookies) { }
    }

    [Fact]
    public async Task ATreatmentWithTrackingInfoFiresOneExposureEventPerKeyPerMinute()
    {
        var requests = new RecordingRequestService { Treatments = Response(("exposure.a", "enabled"), ("exposure.b", "enabled")) };
        var manager = new AuthLixManager(new Keys("exposure.a", "exposure.b"), "http://127.0.0.1:1") { UrnId = "42" };
        // The instance is discarded. The test expects constructing it to route the managers'
        // requests through the recording service.
        _ = new LixNetworkManager("http://127.0.0.1:1", requests);
        await manager.ForceSync();

        manager.GetTreatment("exposure.a");
        manager.GetTreatment("exposure.a");
        manager.GetTreatment("exposure.b", false);
        manager.GetTreatment("exposure.b");

        // There are four reads but only two posts expected: the repeat read of exposure.a falls
        // within the minute, and the read of exposure.b with false is expected to fire nothing.
        Assert.Equal(2, requests.Posts.Count);
        var urn = JsonNode.Parse(requests.Posts[0].Body!)!["eventBody"]!["urns"]!["items"]![0]!;
        // UrnId "42" becomes urn:li:member:42.
        Assert.Equal("urn:li:member:42", urn["primaryEvaluationUrn"]!.GetValue<string>());
        Assert.Equal(3, urn["treatments"]!["items"]![0]!["experimentId"]!.GetValue<int>());
    }

    [Fact]
    public async Task AGuestExposureEventNamesTheGuestFromTheBCookie()
    {
        new ApplicationLocalSettingsService().SetLocalSetting("localLix:GUEST", Response(("exposure.guest", "enabled")));
        // The quoted cookie "v=2&guest-7" is expected to give the guest id guest-7, shown by the
        // urn asserted below.
        var requests = new RecordingRequestService { BCookie = "\"v=2&guest-7\"" };
        var manager = new GuestLixManager(new Keys("exposure.guest"), "http://127.0.0.1:1");
        _ = new LixNetworkManager("http://127.0.0.1:1", requests);

        Assert.Equal("enabled", manager.GetTreatment("exposure.guest"));

        // The guest's exposure post is awaited by polling, since the test does not expect it to
        // have been sent yet when GetTreatment returns.
        Assert.True(await TestSetup.WaitUntil(() => requests.Posts.Count == 1));
        var urn = JsonNode.Parse(requests.Posts[0].Body!)!["eventBody"]!["urns"]!["items"]![0]!;
        Assert.Equal("urn:li:guest:guest-7", urn["primaryEvaluationUrn"]!.GetValue<string>());
    }
}
