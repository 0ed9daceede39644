/*
 * Request body for deregistering a guest push token, serialized with System.Text.Json.
 */
using System.Text.Json.Serialization;

namespace SolroLin.Models
{
    public class GuestPushDeRegisterApiInput
    {
        [JsonPropertyName("loggedOut")]
        public bool LoggedOut { get; set; }

        /// <summary>
        /// The converter writes the member name, such as "TOGGLE_SETTING_OFF", instead of its
        /// integer value.
        /// </summary>
        [JsonPropertyName("deRegisterReason")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public DeRegisterGuestTokenReason DeRegisterReason { get; set; } = DeRegisterGuestTokenReason.UNKNOWN;

        public enum DeRegisterGuestTokenReason
        {
            LOGIN_OR_SIGNUP,
            TOGGLE_SETTING_OFF,
            NOTIFICATIONS_REACH_THRESHOLD,
            UNKNOWN
        }
    }
}
