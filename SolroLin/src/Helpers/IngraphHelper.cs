/*
 * Sends counter and gauge metric updates as hand-built JSON strings, posted through one static
 * request service without awaiting the result. Both constructors overwrite that static field, so
 * the static fire methods use whichever service the most recently built instance supplied. The
 * field has no initializer, so an instance must be created before either fire method is called.
 * Each payload carries the page key and a metric name, usually one of the IngraphMetrics
 * constants; the gauge also carries an integer value.
 */
using ShareLib;
using ShareLib.Utils;
using System;
using ShareLib.Interfaces;
using ShareLib.Services;

namespace SolroLin.Helpers
{
    internal class IngraphHelper
    {
        /// <summary>
        /// Static, so every instance shares it, and the last constructor to run decides which
        /// service the fire methods use.
        /// </summary>
        private static IRequestService _requestService;

        public IngraphHelper()
        {
            _requestService = new RequestService();
        }

        public IngraphHelper(IRequestService requestService)
        {
            _requestService = requestService;
        }

        public struct IngraphMetrics
        {
            public const string AUTHWALL_REQUESTS = "windowsAppAuthwallRequest";
            public const string WEBVIEW_PROCESS_FAILED = "windowsAppWebViewProcessFailed";
            public const string PUSH_PAYLOAD_PROCESSING_FAILED = "windowsAppPushReceivedProcessingFailed";
            public const string PUSH_REGISTRATION_FAILED = "windowsAppPushRegistrationFailed";
            public const string FATAL_ERROR = "windowsAppFatalError";
            public const string PUSH_NOT_SUPPORTED = "windowsAppPushNotSupported";
            public const string GUEST_PUSH_THRESHOLD_EXCEEDED = "windowsAppGuestPushCountThresholdExceeded";
            public const string GUEST_PUSH_CAMPAIGN_MISMATCH = "windowsAppGuestPushCampaignMismatch";
            public const string GUEST_PUSH_RECEIVED_LOGGED_IN= "windowsAppGuestPushReceivedWhenLoggedIn";
        }

        /// <summary>
        /// Adds a request to the Ingraphs Counter for the corresponding metric type.
        /// </summary>
        public static void fireCounterIngraphMetric(string metricsType)
        {
            // Doubled braces are literal braces in String.Format. metricsType is inserted with no
            // JSON escaping, so a name containing a quote or backslash would produce invalid JSON.
            var json = String.Format("{{\"pageKey\": \"{0}\", \"metricsType\": \"{1}\"}}", Constants.LI_PAGE_KEY, metricsType);

            // The returned task is not awaited, so the caller never sees a send failure.
            _requestService.SendPostRequestAsync(json, Constants.LI_INGRAPH_COUNTER, true);
        }

        /// <summary>
        /// Adds a request to the Ingraphs Gauge to update the corresponding metric type to the provided value.
        /// </summary>
        public static void fireGaugeIngraphMetric(string metricsType, int metricsValue)
        {
            // metricsValue is inserted without quotes, so it arrives as a JSON number; for
            // example, 3 gives "metricsValue": 3.
            var json = String.Format("{{\"pageKey\": \"{0}\", \"metricsType\": \"{1}\", \"metricsValue\": {2}}}", Constants.LI_PAGE_KEY, metricsType, metricsValue);

            _requestService.SendPostRequestAsync(json, Constants.LI_INGRAPH_GAUGE, true);
        }
    }
}
