/*
 * JSON request body for registering a device's push channel, pairing the channel URI with device,
 * OS, time zone and app version details; each property is written under the camelCase name given
 * by JsonPropertyName.
 */
using System.Text.Json.Serialization;

namespace SolroLin.Models
{
    class PushRegistrationApiInput
    {
        [JsonPropertyName("deviceId")]
        public string DeviceId { get; set; }

        [JsonPropertyName("channelUri")]
        public string ChannelUri { get; set; }

        [JsonPropertyName("deviceOsName")]
        public string DeviceOsName { get; set; }

        [JsonPropertyName("deviceOsVersion")]
        public string DeviceOsVersion { get; set; }

        [JsonPropertyName("deviceModel")]
        public string DeviceModel { get; set; }

        [JsonPropertyName("deviceTimezone")]
        public string DeviceTimeZone { get; set; }

        [JsonPropertyName("appVersion")]
        public string AppVersion { get; set; }

        /// <summary>
        /// A registration that never sets this is sent with loggedOut false.
        /// </summary>
        [JsonPropertyName("loggedOut")]
        public bool LoggedOut { get; set; }
    }
}
