/*
 * Builds tracking events and posts them to the tracking endpoint without awaiting the result. Each
 * event is a JSON object whose eventBody comes from TrackingPayloads and whose eventInfo comes
 * from EventInfo. All state is static: a request service and a local-settings service are created
 * at type initialization, and any TrackingHelper instance may replace them. Two persisted flags
 * drive the activation events. Until "HasActivationBefore" is set, launches report
 * PRE_ACTIVATION_APP_LAUNCH. The first activation then reports FIRST_TIME_ACTIVATION and sets the
 * flag, and every later activation reports SUBSEQUENT_ACTIVATION.
 */
using Microsoft.UI.Xaml.Controls;
using ShareLib;
using ShareLib.Services;
using System.Collections.Generic;
using System.Text.Json.Nodes;
using TrackingLib;
using TrackingLib.Payloads;
using static TrackingLib.Payloads.TrackingPayloads;
using proto.com.solrolin.events.mobile;
using ShareLib.Interfaces;

namespace SolroLin.Helpers
{
    public class TrackingHelper
    {
        /// <summary>
        /// Created at type initialization; the constructor can replace it for every static caller.
        /// </summary>
        static IRequestService _requestService = new RequestService();
        static private IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();

        /// <summary>
        /// Static initializers run in textual order, so the settings service already exists here. A
        /// setting that was never stored reads as null and becomes false.
        /// </summary>
        private static bool _hasLoginBefore = (bool?)_applicationLocalSettingsService?.GetLocalSetting("HasLoginBefore") ?? false;
        public static bool HasLoginBefore
        {
            get => _hasLoginBefore;
            // Only a real change writes the setting, so assigning the same value twice neither
            // rewrites it nor fires again. Setting it to false only persists the value.
            set
            {
                if (_hasLoginBefore != value)
                {
                    _hasLoginBefore = value;
                    _applicationLocalSettingsService.SetLocalSetting("HasLoginBefore", value);
                    if (value)
                    {
                        FireAppActivateEventWithActivation();
                    }
                }
            }
        }

        /// <summary>
        /// This assigns static fields, so constructing any instance redirects every static Fire
        /// method. Passing a null settings service keeps the current one.
        /// </summary>
        public TrackingHelper(IRequestService requestService, IApplicationLocalSettingsService? applicationLocalSettingsService = null)
        {
            _requestService = requestService;
            if (applicationLocalSettingsService != null)
            {
                _applicationLocalSettingsService = applicationLocalSettingsService;
            }
        }

        public static void FireMessageActionEvent(string flockMessageUrn, string deliveryId, int memberId) 
        {
            // WindowHelper.UserAgent is read at call time, so it reflects whatever CreateWindow
            // last stored.
            JsonNode messageActionEvent = TrackingPayloads.MessageActionEventPayload(Constants.LI_PAGE_KEY, WindowHelper.UserAgent, flockMessageUrn, deliveryId, memberId);
            JsonObject json = new JsonObject
            {
                ["eventBody"] = messageActionEvent,
                ["eventInfo"] = EventInfo.getEventInfo(MessageEventType.MessageActionEvent.ToString())
            };

            _requestService.SendPostRequestAsync(json.ToString(), Constants.LI_TRACK, true);
        }

        public static void FireMessageReceivedEvent(string flockMessageUrn, string deliveryId, int memberId)
        {
            JsonNode messageReceivedEvent = TrackingPayloads.MessageReceivedEventPayload(Constants.LI_PAGE_KEY, WindowHelper.UserAgent, flockMessageUrn, deliveryId, memberId);
            JsonObject json = new JsonObject
            {
                ["eventBody"] = messageReceivedEvent,
                ["eventInfo"] = EventInfo.getEventInfo(MessageEventType.MessageReceivedEvent.ToString())
            };

            _requestService.SendPostRequestAsync(json.ToString(), Constants.LI_TRACK, true);
        }

        public static void FireAutoLaunchEvent(string autoLaunchState, string lixBucket)
        {
            // Auto-launch reports always use the "DOWNLOAD" state and put the auto-launch state
            // and lix bucket in the two fields that FireAppActivateEvent leaves null.
            JsonNode appActivationEvent = TrackingPayloads.AppActivationEventPayload(Constants.LI_PAGE_KEY, WindowHelper.UserAgent, "DOWNLOAD", autoLaunchState, lixBucket);
            JsonObject json = new JsonObject
            {
                ["eventBody"] = appActivationEvent,
                ["eventInfo"] = EventInfo.getEventInfo("AppActivationEvent")
            };

            _requestService.SendPostRequestAsync(json.ToString(), Constants.LI_TRACK, true);
        }

        public static void FireAppActivateEvent(string state)
        {
            JsonNode appActivationEvent = TrackingPayloads.AppActivationEventPayload(Constants.LI_PAGE_KEY, WindowHelper.UserAgent, state, null, null);
            JsonObject json = new JsonObject
            {
                ["eventBody"] = appActivationEvent,
                ["eventInfo"] = EventInfo.getEventInfo("AppActivationEvent")
            };

            _requestService.SendPostRequestAsync(json.ToString(), Constants.LI_TRACK, true);
        }

        public static void FireAppActivateEventPreActivation()
        {
            // HasActivationBefore returns null when the flag was never stored, and "!= true"
            // treats null and false alike. Pre-activation launches are therefore reported only
            // until an activation has been recorded.
            if (HasActivationBefore() != true)
            {
                FireAppActivateEvent("PRE_ACTIVATION_APP_LAUNCH");
            }
        }

        public static void FireAppActivateEventWithActivation()
        {
            // The first-time event fires once, and the flag is set right after it, so every later
            // call reports SUBSEQUENT_ACTIVATION.
            if (HasActivationBefore() == true)
            {
                FireAppActivateEvent("SUBSEQUENT_ACTIVATION");
            }
            else
            {
                FireAppActivateEvent("FIRST_TIME_ACTIVATION");
                SetIsActivationBefore();
            }
        }

        public static void FireMobileApplicationErrorEvent(long timestamp, string errorType, string rawText, object treatments)
        {
            List<MobileApplicationLixTreatment> mobileApplicationLixTreatments = new List<MobileApplicationLixTreatment>();
            // treatments must really be a Dictionary<string, string>. Any other type fails the
            // cast, and null throws when the foreach starts.
            foreach (KeyValuePair<string, string> treatment in (Dictionary<string, string>)treatments)
            {
                mobileApplicationLixTreatments.Add(new MobileApplicationLixTreatment
                {
                    testKey = treatment.Key,
                    treatment = treatment.Value
                });
            }

            // Unlike the other events, this one sends the constant user-agent suffix rather than
            // WindowHelper.UserAgent.
            JsonNode mobileApplicationErrorEvent = TrackingPayloads.MobileApplicationErrorEventPayload(Constants.LI_PAGE_KEY, Constants.USER_AGENT_SUFFIX, timestamp, errorType, rawText, mobileApplicationLixTreatments);
            JsonObject json = new JsonObject()
            {
                ["eventBody"] = mobileApplicationErrorEvent,
                ["eventInfo"] = EventInfo.getEventInfo("MobileApplicationErrorEvent")
            };

            _requestService.SendPostRequestAsync(json.ToString(), Constants.LI_TRACK, true);
        }

        /// <summary>
        /// Returns null when the setting has never been written, which is why callers compare
        /// against true instead of negating.
        /// </summary>
        public static bool? HasActivationBefore()
        {
            return (bool?)_applicationLocalSettingsService.GetLocalSetting("HasActivationBefore");
        }

        private static void SetIsActivationBefore()
        {
            _applicationLocalSettingsService.SetLocalSetting("HasActivationBefore", true);
        }
    }
}
