/*
 * Posts batched treatment requests to the domain's lix endpoint and sends rate-limited treatment
 * tracking events. The request service, URL and rate-limit map are static, so all instances share
 * them. The last instance constructed decides the domain and request service for all of them.
 * LixManager reads reach EnqueueLixTreatmentEvent, which resolves the identity and hands the event
 * to EmitLixTreatmentEvent.
 */
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using System.Text.Json;
using TrackingLib.Payloads;
using ShareLib.Interfaces;
using ShareLib.Services;
using WindowsLix.Services.EvalContext;
using TrackingLib;
using proto.com.solrolin.events.lix;

namespace WindowsLix.Services.Network;

public class LixNetworkManager
{
    private static IRequestService? _requestService;
    private static string? _lixUrl;
    private const string LI_TREATMENT = "/lix/lixFrontendTreatmentsV2?action=batchGet";
    internal static string UserAgent { get; set; } = "@solrolin/windows-native-app/edge-webview2";
    /// <summary>
    /// The limit is one minute per key, across all instances and identities. A key sent at 0 ms is
    /// dropped at 30 000 ms and sent again at 61 000 ms.
    /// </summary>
    private static readonly double RATE_LIMIT_THRESHOLD_MILLIS = TimeSpan.FromMinutes(1).TotalMilliseconds;
    private static readonly ConcurrentDictionary<string, double> rateLimitMap = new();
    private static readonly object _lockRateLimitMap = new object();

    internal LixNetworkManager(string domain)
    {
        // Overwrites the shared static service and URL for every existing instance too.
        _requestService = new RequestService();
        _lixUrl = domain + LI_TREATMENT;
    }

    internal LixNetworkManager(string domain, IRequestService requestService)
    {
        _requestService = requestService;
        _lixUrl = domain + LI_TREATMENT;
    }

    internal async Task<string?> BatchGetLixTreatments(HashSet<string>? keys, string lixType, EvaluationContext? evaluationContext = null)
    {
        if (keys == null || _lixUrl == null || _requestService == null)
        {
            return null;
        }

        var lixDefinitions = new JsonArray();
        foreach (var item in keys)
        {
            lixDefinitions.Add(item);
        }

        // Body shape:
        // {"context":{"keys":[...],"targetIdentityContext":lixType,"evaluationContext":{...}}}.
        var requestBody = new JsonObject
        {
            ["context"] = new JsonObject
            {
                ["keys"] = lixDefinitions,
                ["targetIdentityContext"] = lixType
            }
        };

        if (evaluationContext != null)
        {
            var context = requestBody["context"];
            if (context != null)
            {
                // System.Text.Json serializes the public context property, so the entries land one
                // level down under evaluationContext.context.
                context["evaluationContext"] = JsonSerializer.SerializeToNode(evaluationContext);
            }
        }

        var requestHeaders = new Dictionary<string, string>
        {
            ["X-RestLi-Protocol-Version"] = "2.0.0"
        };
        return await _requestService.SendPostRequestAsync(requestBody?.ToString(), _lixUrl, requestHeaders);
    }

    /// <summary>
    /// Because this is async void, the caller returns before a guest event is sent and cannot catch
    /// an exception thrown after the cookie await.
    /// </summary>
    internal async void EnqueueLixTreatmentEvent(string key, TreatmentRecord trackingInfo, string urnId, bool isLoggedIn = false)
    {
        if (isLoggedIn)
        {
            EmitLixTreatmentEvent(key, trackingInfo, urnId, isLoggedIn);
        }
        else if (_requestService != null)
        {
            var bCookie = await _requestService.GetCookie("bcookie");
            // Guests are identified by the bcookie value, or by an empty string when GetCookie
            // returns null.
            EmitLixTreatmentEvent(key, trackingInfo, bCookie ?? "", isLoggedIn);
        }


    }

    internal void EmitLixTreatmentEvent(string key, TreatmentRecord trackingInfo, string urnId, bool isLoggedIn = false)
    {
        if (_requestService == null)
        {
            return;
        }
        var now = TimeSpan.FromTicks(DateTime.Now.Ticks).TotalMilliseconds;
        // The check and the timestamp update share one lock, so concurrent reads of one key send
        // at most one event per minute.
        lock (_lockRateLimitMap)
        {
            // -1 marks a key never sent.
            double lastTimestamp = rateLimitMap.GetValueOrDefault(key, -1);
            if (lastTimestamp != -1)
            {
                double timeElapsed = now - lastTimestamp;
                if (timeElapsed < RATE_LIMIT_THRESHOLD_MILLIS)
                {
                    return;
                }
            }
            var eventBody = TrackingPayloads.LixTreatmentsEventPayload(
                "d_windows-app-api-home",
                UserAgent,
                trackingInfo,
                urnId,
                isLoggedIn
            );
            var payload = new JsonObject
            {
                ["eventBody"] = eventBody,
                ["eventInfo"] = EventInfo.getEventInfo("LixTreatmentsEvent")
            };
            // The post is not awaited and the key is stamped when it starts, so a send that fails
            // still silences the key for a minute.
            _ = _requestService?.SendPostRequestAsync(payload.ToString(), "https://www.solrolin.com/li/track");
            rateLimitMap[key] = now;
        }
    }



}
