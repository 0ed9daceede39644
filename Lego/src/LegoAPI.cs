/*
 * Sends widget impression and action events and fetches a rate-the-app tracking token. Each event
 * method builds a JSON payload through LegoPayloads and stops if that yields null. When
 * isSyncTrack is set, it checks one field against a proto enum and posts to a dedicated endpoint.
 * In every case it then wraps the same payload in a tracking envelope for the general endpoint.
 * Posts are not awaited, so these methods return before any request finishes.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Lego.Interfaces;
using ShareLib.Services;
using TrackingLib;
using TrackingLib.Payloads;
using proto.com.solrolin.events.lego;

namespace Lego;
public class LegoAPI : ILego
{
    /// <summary>
    /// One RequestService, built in the constructor, carries every request this class makes.
    /// </summary>
    private RequestService _requestService;
    public LegoAPI()
    {
        _requestService = new RequestService();
    }

    /// <returns>legoTrackingToken</returns>
    public async Task<string> GetRateTheAppContext()
    {
        // Neither headers nor a body are passed, so the request goes out with RequestService
        // defaults.
        string? response = await _requestService.SendGetRequestAsync(Constants.LEGO_APP_CONTEXT_API,
                                                                          null,
                                                                          null);

        if (response != null)
        {
            // JsonSerializer throws on text that is not valid JSON, so a malformed response
            // surfaces as an exception rather than null. A JSON null body, or a missing token key,
            // yields null through the null-conditional chain.
            JsonNode? json = JsonSerializer.Deserialize<JsonNode>(response);
            return json?["legoTrackingToken"]?.ToString();
        }
        else
        {
            return null;
        }
    }

    public void SendWidgetImpressionEvent(string pageKey,
                                          string userAgent,
                                          string legoToken,
                                          string visibility,
                                          bool isSyncTrack)
    {
        JsonNode? widgetImpressionPayload = LegoPayloads.WidgetImpressionEventPayload(pageKey,
                                                                                      userAgent,
                                                                                      legoToken,
                                                                                      isSyncTrack);

        // A null payload means nothing is sent at all, neither the dedicated post nor the tracking
        // envelope.
        if (widgetImpressionPayload != null)
        {
            // The field is set before ToString, so the dedicated post carries it. Because the node
            // is changed in place, the later tracking envelope carries it too. For example,
            // visibility X is kept only if WidgetVisibility has a member named WidgetVisibility_X,
            // matched case-sensitively. Otherwise it is written as JSON null.
            if (isSyncTrack)
            {
                // WidgetVisibility.Name 사용 위해서 visibility의 값 검증
                widgetImpressionPayload["visibility"] = Enum.IsDefined(typeof(WidgetVisibility),
                                                                        "WidgetVisibility_" + visibility)
                                                        ? visibility
                                                        : null;

                // The returned task is discarded, so this call does not wait for the response.
                _requestService.SendPostRequestAsync(widgetImpressionPayload.ToString(),
                                                                Constants.LEGO_WIDGET_IMPRESSION_API,
                                                                isSyncTrack);
            }

            // Runs whether or not isSyncTrack is set.
            sendTrackingEvent(widgetImpressionPayload, "LegoWidgetImpressionEvent");
        }
    }

    public void SendActionEvent(string pageKey,
                                string userAgent,
                                string legoToken,
                                string actionCategory,
                                bool isSyncTrack,
                                int actionCount,
                                string actionName)
    {
        JsonNode? actionEventPayload = LegoPayloads.ActionEventPayload(pageKey,
                                                                        userAgent,
                                                                        legoToken,
                                                                        isSyncTrack,
                                                                        actionCount,
                                                                        actionName);

        if (actionEventPayload != null)
        {
            // Same rule as for visibility: an actionCategory with no matching
            // WidgetActionCategory_ member is sent as null.
            if (isSyncTrack)
            {
                // WidgetActionCategory.Name 사용 위해서 actionCategory의 값 검증
                actionEventPayload["actionCategory"] = Enum.IsDefined(typeof(WidgetActionCategory),
                                                                        "WidgetActionCategory_" + actionCategory)
                                                        ? actionCategory
                                                        : null;

                // Also not awaited.
                _requestService.SendPostRequestAsync(actionEventPayload.ToString(),
                                                                Constants.LEGO_ACTION_EVENT_API,
                                                                isSyncTrack);
            }

            // As with impressions, only a built payload reaches the general tracking endpoint.
            sendTrackingEvent(actionEventPayload, "LegoWidgetActionEvent");
        }
    }
    /// <summary>
    /// Builds an envelope with the event payload under eventBody and metadata for eventName under
    /// eventInfo. It then posts the envelope to the general tracking endpoint with the third
    /// argument fixed to true, whatever the caller's isSyncTrack.
    /// </summary>
    private void sendTrackingEvent(JsonNode data, string eventName)
    {
        JsonObject trackingPayload = new()
        {
            ["eventBody"] = data,
            ["eventInfo"] = EventInfo.getEventInfo(eventName)
        };

        _requestService.SendPostRequestAsync(trackingPayload.ToString(),
                                                        "https://www.solrolin.com/li/track",
                                                        true);
    }
}
