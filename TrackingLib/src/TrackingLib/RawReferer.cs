/*
 * Holds three referer-related strings and renders them as a JSON object with default
 * System.Text.Json settings, so property names appear as declared and unset values are written as
 * null.
 */
using System.Text.Json;

namespace TrackingLib
{
    internal class RawReferer
    {
        public string Referer { get; set; }

        public string UserAutoLaunchSelection { get; set; }

        public string LixBucket { get; set; }

        public RawReferer(string referer, string userAutoLaunchSelection, string lixBucket)
        {
            Referer = referer;
            UserAutoLaunchSelection = userAutoLaunchSelection;
            LixBucket = lixBucket;
        }

        public override string ToString()
        {
            return JsonSerializer.Serialize(this);
        }
    }
}
