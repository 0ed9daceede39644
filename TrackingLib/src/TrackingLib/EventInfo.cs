/*
 * Pairs a fixed application id with a caller-supplied event name and returns the pair as a JSON
 * node, by filling an instance of the class and serializing it with System.Text.Json.
 */
using System.Text.Json;
using System.Text.Json.Nodes;

namespace TrackingLib
{
    public class EventInfo
    {
        private static string APP_ID_TRACKING = "seo";

        public string appId { get; set; }

        public string eventName { get; set; }

        public static JsonNode getEventInfo(string eventName)
        {
            var info = new EventInfo { appId = APP_ID_TRACKING, eventName = eventName };
            // The default serializer settings keep the property names as declared.
            return JsonSerializer.SerializeToNode(info);
        }
    }
}
