/*
 * Builds JSON payloads for three Lego tracking events. Each method fills one event object with the
 * caller's token and sync flag, attaches fresh event, mobile and user-request headers from
 * TrackingPayloads, and hands the object to TrackingUtil.FormatTrackingData with null for both
 * remaining arguments. The three methods differ only in event type, and only the widget action
 * event also carries an action name and a count.
 */
using System.Text.Json.Nodes;
using ShareLib.Utils;
using proto.com.solrolin.events.lego;

namespace TrackingLib.Payloads
{
    public class LegoPayloads
    {
        /// <summary>
        /// The event header is built with member id 0, so these events carry no member id; the page
        /// key and user agent go only into the user request header.
        /// </summary>
        public static JsonNode ActionEventPayload(string pageKey, string userAgent, string legoToken, bool isSyncTrack, int actionCount, string actionName)
        {
            var actionEvent = new LegoWidgetActionEvent
            {
                trackingToken = legoToken,
                actionCount = actionCount,
                actionName = actionName,
                isSyncTrack = isSyncTrack,
                header = TrackingPayloads.GetEventHeader(0),
                mobileHeader = TrackingPayloads.GetMobileHeader(),
                requestHeader = TrackingPayloads.GetUserHeader(pageKey, userAgent)
            };
            return TrackingUtil.FormatTrackingData(actionEvent, null, null);
        }

        public static JsonNode PageImpressionEventPayload(string pageKey, string userAgent, string legoToken, bool isSyncTrack)
        {
            var impressionEvent = new LegoPageImpressionEvent
            {
                trackingToken = legoToken,
                isSyncTrack = isSyncTrack,
                header = TrackingPayloads.GetEventHeader(0),
                mobileHeader = TrackingPayloads.GetMobileHeader(),
                requestHeader = TrackingPayloads.GetUserHeader(pageKey, userAgent)
            };
            return TrackingUtil.FormatTrackingData(impressionEvent, null, null);
        }

        public static JsonNode WidgetImpressionEventPayload(string pageKey, string userAgent, string legoToken, bool isSyncTrack)
        {
            var impressionEvent = new LegoWidgetImpressionEvent
            {
                trackingToken = legoToken,
                isSyncTrack = isSyncTrack,
                header = TrackingPayloads.GetEventHeader(0),
                mobileHeader = TrackingPayloads.GetMobileHeader(),
                requestHeader = TrackingPayloads.GetUserHeader(pageKey, userAgent)
            };
            return TrackingUtil.FormatTrackingData(impressionEvent, null, null);
        }
    }
}
