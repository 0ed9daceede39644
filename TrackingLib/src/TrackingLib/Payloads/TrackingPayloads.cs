/*
 * Builds JSON payloads for message, experiment-treatment, app-activation and crash events. Each
 * public method fills a generated event object, usually with headers made fresh per call by the
 * internal helpers, formats it through TrackingUtil.FormatTrackingData, and may then set extra
 * string fields on the returned node. Every header from GetEventHeader carries the same tracking
 * id bytes, taken from a static Guid. The Lego payload builders reuse the three internal header
 * helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using ShareLib.Utils;
using proto.com.solrolin.events;
using proto.com.solrolin.events.lix;
using proto.com.solrolin.events.messages;
using proto.com.solrolin.events.mobile;

namespace TrackingLib.Payloads
{
    public class TrackingPayloads
    {
        private const string messageType = "PUSHNOTIFICATION";

        /// <summary>
        /// Created once, when the type is initialized, so all events sent during one run share this
        /// id, and each new run gets a new one.
        /// </summary>
        public static readonly System.Guid TrackingId = System.Guid.NewGuid();

        public enum MessageEventType
        {
            MessageActionEvent = 0,
            MessageReceivedEvent = 1
        }

        public static JsonNode MessageReceivedEventPayload(string pageKey, string userAgent, string flockMessageUrn, string deliveryId, int memberId)
        {
            // Only the member id is set in this header, unlike GetEventHeader, so no client
            // application instance is attached; externalIds is an empty list rather than null.
            var receivedEvent = new MessageReceivedEvent
            {
                header = new EventHeader { memberId = memberId },
                requestHeader = GetUserHeader(pageKey, userAgent),
                mobileHeader = GetMobileHeader(),
                messageId = new MessageId
                {
                    flockMessageUrn = flockMessageUrn,
                    deliveryId = deliveryId,
                    externalIds = new MessageId.ExternalIdsWrapper { items = new List<string>() }
                }
            };
            JsonNode payload = TrackingUtil.FormatTrackingData(receivedEvent, null, null);
            if (payload != null)
            {
                // Enum.IsDefined with a string matches a member name exactly and case-sensitively,
                // so messageType becomes "PUSHNOTIFICATION" only while the generated MessageType
                // enum has a member named MessageType_PUSHNOTIFICATION, and JSON null otherwise;
                // actionType below uses the same check with "TAP".
                payload["messageType"] = Enum.IsDefined(typeof(proto.com.solrolin.events.MessageType), "MessageType_PUSHNOTIFICATION") ? messageType : null;
            }
            return payload;
        }

        public static JsonNode MessageActionEventPayload(string pageKey, string userAgent, string flockMessageUrn, string deliveryId, int memberId)
        {
            var actionEvent = new MessageActionEvent
            {
                header = new EventHeader { memberId = memberId },
                requestHeader = GetUserHeader(pageKey, userAgent),
                mobileHeader = GetMobileHeader(),
                messageId = new MessageId
                {
                    flockMessageUrn = flockMessageUrn,
                    deliveryId = deliveryId,
                    externalIds = new MessageId.ExternalIdsWrapper { items = new List<string>() }
                }
            };
            JsonNode payload = TrackingUtil.FormatTrackingData(actionEvent, null, null);
            if (payload != null)
            {
                payload["actionType"] = Enum.IsDefined(typeof(proto.com.solrolin.events.messages.actionType), "actionType_TAP") ? "TAP" : null;
                payload["messageType"] = Enum.IsDefined(typeof(proto.com.solrolin.events.MessageType), "MessageType_PUSHNOTIFICATION") ? messageType : null;
            }
            return payload;
        }

        public static JsonNode LixTreatmentsEventPayload(string pageKey, string userAgent, TreatmentRecord treatmentRecord, string urnId, bool? isLoggedIn = false)
        {
            // isLoggedIn is nullable and only true selects the member path; false and null both
            // produce a guest record, and false is the default argument.
            string urnType = isLoggedIn == true ? "member" : "guest";
            // For members urnId is used as given; for guests it is treated as a bcookie and
            // reduced to its second '&'-separated piece. For example, a logged-in urnId of 123
            // gives primaryEvaluationUrn "urn:li:member:123".
            string recordUrnId = isLoggedIn == true ? urnId : GetUrnIdFromBCookie(urnId);
            var urnRecord = new UrnRecord
            {
                urnType = urnType,
                urnId = recordUrnId,
                primaryEvaluationUrn = "urn:li:" + urnType + ":" + recordUrnId,
                treatments = new UrnRecord.TreatmentsWrapper { items = new List<TreatmentRecord> { treatmentRecord } }
            };
            var lixEvent = new LixTreatmentsEvent
            {
                requestHeader = GetUserHeader(pageKey, userAgent),
                mobileHeader = GetMobileHeader(),
                urns = new LixTreatmentsEvent.UrnsWrapper { items = new List<UrnRecord> { urnRecord } }
            };
            return TrackingUtil.FormatTrackingData(lixEvent, null, null);
        }

        public static JsonNode AppActivationEventPayload(string pageKey, string userAgent, string state, string autoLaunchUserSelected = null, string lixBucket = null)
        {
            // The referer is always the empty string, and the two optional values travel inside
            // the JSON text RawReferer produces, as null when not supplied.
            var activationEvent = new AppActivationEvent
            {
                rawReferer = new RawReferer("", autoLaunchUserSelected, lixBucket).ToString(),
                requestHeader = GetUserHeader(pageKey, userAgent),
                mobileHeader = GetMobileHeader()
            };
            // WhenWritingDefault tells System.Text.Json to skip properties whose value equals
            // their type's default, such as null strings or zero numbers.
            JsonNode payload = TrackingUtil.FormatTrackingData(activationEvent, new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault }, null);
            if (payload != null)
            {
                // The state string must be the suffix of a defined ActivationStateType member
                // name, so a state "X" is kept only if ActivationStateType_X exists; anything
                // else, including a different letter case, yields null.
                payload["activationState"] = Enum.IsDefined(typeof(ActivationStateType), "ActivationStateType_" + state) ? state : null;
            }
            return payload;
        }

        public static JsonNode MobileApplicationErrorEventPayload(string pageKey, string userAgent, long timestamp, string errorType, string rawText, List<MobileApplicationLixTreatment> lixTreatments)
        {
            // The same timestamp feeds both the crash hint and errorTimestamp, and errorType
            // becomes the hint text.
            var crashHint = new MobileApplicationCrashHint { hint = errorType, timestamp = timestamp };
            // The caller's treatment list is placed in the wrapper by reference, and rawText is
            // Base64-encoded from UTF-8, which throws for a null rawText.
            var errorEvent = new MobileApplicationErrorEvent
            {
                header = GetEventHeader(0),
                requestHeader = GetUserHeader(pageKey, userAgent),
                mobileHeader = GetMobileHeader(),
                errorTimestamp = timestamp,
                crashHints = new MobileApplicationErrorEvent.CrashHintsWrapper { items = new List<MobileApplicationCrashHint> { crashHint } },
                mobileLixTreatmentRecords = new MobileApplicationErrorEvent.MobileLixTreatmentRecordsWrapper { items = lixTreatments },
                rawCrashData = Base64Encode(rawText),
                mobileApplicationName = "VOYAGER-WINDOWS",
                buildNumber = DeviceUtil.GetAppVersion(),
                deviceLocale = GetInterfaceLocale()
            };
            return TrackingUtil.FormatTrackingData(errorEvent, new JsonSerializerOptions { DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingDefault }, null);
        }

        /// <summary>
        /// The tracking id bytes come from the static TrackingId, so they are identical for every
        /// call in a run, while the version is read from DeviceUtil each time.
        /// </summary>
        internal static EventHeader GetEventHeader(int memberId = 0)
        {
            return new EventHeader
            {
                memberId = memberId,
                clientApplicationInstance = new proto.com.solrolin.events.common.ApplicationInstance
                {
                    applicationUrn = "urn:li:application:(solrolin-windows,Flagship)",
                    version = DeviceUtil.GetAppVersion(),
                    trackingId = new proto.com.solrolin.events.common.TrackingId { fixedValue = TrackingId.ToByteArray() }
                }
            };
        }

        internal static UserRequestHeader GetUserHeader(string pageKey, string userAgent)
        {
            return new UserRequestHeader
            {
                interfaceLocale = GetInterfaceLocale(),
                pageKey = pageKey,
                userAgent = userAgent
            };
        }

        internal static MobileHeader GetMobileHeader()
        {
            return new MobileHeader
            {
                deviceModel = DeviceUtil.GetDeviceModel(),
                osVersion = DeviceUtil.GetDeviceOsVersion(),
                appVersion = DeviceUtil.GetAppVersion(),
                osName = DeviceUtil.GetDeviceOsName()
            };
        }

        /// <summary>
        /// Any exception from reading the primary language override is swallowed and "en" returned
        /// instead, so building a header never fails on the locale.
        /// </summary>
        public static string GetInterfaceLocale()
        {
            try
            {
                return Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride;
            }
            catch
            {
                return "en";
            }
        }

        /// <summary>
        /// Encodes the UTF-8 bytes of the text in Base64; for example "hi" becomes bytes 0x68 0x69
        /// and then "aGk=".
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(bytes);
        }

        /// <summary>
        /// Null or empty input gives ""; otherwise the text is split on '&amp;', the second piece
        /// is kept ("" if there is none), and double quotes are removed. For example, "\"a&amp;b\""
        /// splits into "\"a" and "b\"", giving b.
        /// </summary>
        private static string GetUrnIdFromBCookie(string bcookie)
        {
            string urnId = !string.IsNullOrEmpty(bcookie)
                ? bcookie.Split('&', StringSplitOptions.None).ElementAtOrDefault(1) ?? ""
                : "";
            return urnId.Replace("\"", "");
        }
    }
}
