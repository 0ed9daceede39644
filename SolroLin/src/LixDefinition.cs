/*
 * Declares ten dotted string keys, scoped by their member, device or guest segment, and hands them
 * out as one array through the ILixDefinition interface.
 */
namespace SolroLin
{
    public class LixDefinition : WindowsLix.Interfaces.ILixDefinition
    {
        /// <summary>
        /// The keys are internal, so code outside this assembly sees them only through the array
        /// that LixDefinitionConstants returns.
        /// </summary>
        internal const string LIX_MEMBER_PUSH_NOTIFICATION = "windows.app.member.push-notification";
        internal const string LIX_DEVICE_TROUBLESHOOTING_MENU = "windows.app.device.troubleshooting-menu";
        internal const string LIX_MEMBER_BADGE_UPDATE_PUSH = "windows.app.member.badge-update-push";
        internal const string LIX_DEVICE_CRASHREPORT_PROMPT = "windows.app.device.crashreport-prompt";
        internal const string LIX_DEVICE_AUTO_LAUNCH = "windows.app.device.auto-launch";
        internal const string LIX_DEVICE_DEVELOPER_TOOLS_ENABLED = "windows.app.device.developer-tools-enabled";
        internal const string LIX_MEMBER_WINDOWS_RTA_POSITIVE_THRESHOLD = "windows.app.member.rta-positive-threshold";
        internal const string LIX_GUEST_PUSH_NOTIFICATION = "windows.app.guest.push-notification";
        internal const string LIX_GUEST_ENABLE_PUSH_DEREGISTER = "windows.app.guest.enable.push-deregister";
        internal const string LIX_GUEST_RELOGIN_PUSH_NOTIFICATION = "windows.app.guest.relogin.push-notification";

        /// <summary>
        /// Builds a new array on each call, so a caller that changes its copy leaves later results
        /// unchanged. The order differs from the order of the declarations, and a key added above
        /// is returned only once it is also listed here.
        /// </summary>
        public string[] LixDefinitionConstants()
        {
            return new[] { 
                LIX_MEMBER_PUSH_NOTIFICATION,
                LIX_DEVICE_TROUBLESHOOTING_MENU,
                LIX_MEMBER_BADGE_UPDATE_PUSH,
                LIX_DEVICE_CRASHREPORT_PROMPT,
                LIX_DEVICE_AUTO_LAUNCH,
                LIX_DEVICE_DEVELOPER_TOOLS_ENABLED,
                LIX_GUEST_PUSH_NOTIFICATION,
                LIX_GUEST_RELOGIN_PUSH_NOTIFICATION,
                LIX_GUEST_ENABLE_PUSH_DEREGISTER,
                LIX_MEMBER_WINDOWS_RTA_POSITIVE_THRESHOLD
            };
        }
    }
}
