/*
 * Holds the app's fixed domains, cookie names, API endpoints, notification argument keys and
 * notification XML names. Most values are compile-time strings built from LI_DOMAIN, so changing
 * that one value moves every derived URL and endpoint. The three readonly lists cannot be
 * reassigned but can still be changed in place. APP_SUPPORTED_URL_PREFIXES is not readonly, and
 * the static constructor adds the Microsoft sign-in domains to it.
 */
using System.Collections.Generic;

namespace SolroLin
{
    static class Constants
    {
        public const string APP_NAME = "SolroLin";
        public const string JSESSION_ID = "JSESSIONID";
        public const string LI_DOMAIN = "https://www.solrolin.com";
        public const string LNKD_DOMAIN = "https://short.example";

        public const string WINDOWS_API_PATH_PREFIX = LI_DOMAIN + "/windows-app-api";
        public const string APP_LOGIN_URL = LI_DOMAIN + "/windows-app-auth";

        public const string NOTIFICATION_URL = LI_DOMAIN + "/notifications";
        public const string LOGOUT_URL = LI_DOMAIN + "/uas/logout";
        /// <summary>
        /// App replaces this prefix with LI_DOMAIN plus "/" when it handles protocol activations.
        /// </summary>
        public const string SOLROLIN_URI_PREFIX = "solrolin://";

        public const string LI_AT = "li_at";
        public const string LI_LANG = "lang";
        public const string CCOOKIE = "ccookie";


        /// <summary>
        /// Readonly only stops the field from being reassigned; the list itself can still change,
        /// and the static constructor copies it into the supported prefixes.
        /// </summary>
        public static readonly List<string> MICROSOFT_SIGN_IN_DOMAINS = new List<string>{
            "https://login.microsoftonline.com",
            "https://login.live.com",
            "https://login.microsoft.com",
            "https://signup.live.com"
        };

        public const string GOOGLE_SIGN_IN_DOMAIN = "https://accounts.google.com/";

        public static readonly List<string> BROWSER_REDIRECT_URL_PREFIXES = new List<string>{
            APP_LOGIN_URL,
            LI_DOMAIN + "/csp",
            LI_DOMAIN + "/redir/redirect"
        };

        /// <summary>
        /// Holds six entries after the static constructor runs: LI_DOMAIN, LNKD_DOMAIN, then the
        /// four Microsoft sign-in domains in order.
        /// </summary>
        public static List<string> APP_SUPPORTED_URL_PREFIXES = new List<string>{
            LI_DOMAIN,
            LNKD_DOMAIN
        };

        public const string LI_INGRAPH = WINDOWS_API_PATH_PREFIX + "/api/ingraphs";
        public const string LI_INGRAPH_COUNTER = WINDOWS_API_PATH_PREFIX + "/api/ingraphs/counter";
        public const string LI_INGRAPH_GAUGE = WINDOWS_API_PATH_PREFIX + "/api/ingraphs/gauge";
        public const string LI_PAGE_KEY = "d_windows-app-api-home";

        public const string MEMBER_PUSH_REGISTRATION_API = WINDOWS_API_PATH_PREFIX + "/api/registerPushTokens";
        public const string MEMBER_PUSH_DEREGISTRATION_API = WINDOWS_API_PATH_PREFIX + "/api/deRegisterPushTokens";
        public const string GUEST_PUSH_REGISTRATION_API = WINDOWS_API_PATH_PREFIX + "/api/registerGuestPushTokens ";
        public const string GUEST_PUSH_DEREGISTRATION_API = WINDOWS_API_PATH_PREFIX + "/api/deRegisterGuestPushTokens";

        public const string USER_AGENT_SUFFIX = "@solrolin/windows-native-app/edge-webview2";

        public const string LI_TRACK = LI_DOMAIN + "/li/track";
        public const string LI_UAS = LI_DOMAIN + "/uas/auth";

        /// <summary>
        /// App.OnNotificationInvoked reads these keys from the notification's arguments.
        /// </summary>
        public const string NOTIFICATION_URI_KEY = "uri";
        public const string NOTIFICATION_FLOCK_ID_KEY = "flockMessageUrn";

        //xml = Constants
        public const string LAUNCH = "launch";
        public const string BADGE = "badge";
        public const string TOAST = "toast";
        public const string SRC_ATTR = "src";
        public const string IMAGE = "image";
        public const string TEXT = "text";
        public const string XML_VALUE_ATTR = "value";
        public const string APP_NOTIFICATION_ACTION_ATTR = "action";
        public const string APP_NOTIFICATION_TOASTCLICK = "ToastClick";

        public const int GUEST_ACTIVATION_PUSH_COUNT_THRESHOLD = 1;
        public const string PUSH_NOTIFICATION_TYPE_FIELD = "nt";
        public const string WINAPP_APPACTIVATION_PROMO = "WINAPP_APPACTIVATION_PROMO";
        public const string WINAPP_RELOGIN_PROMO = "WINAPP_RELOGIN_PROMO";
        public static readonly List<string> GUEST_NOTIFICATIONS_TYPES = new List<string>{
            WINAPP_APPACTIVATION_PROMO,
            WINAPP_RELOGIN_PROMO
        };

        public const string LI_BUG_REPORT = LI_DOMAIN + "/help/solrolin/solve";

        public const string LI_BUG_REPORT_HELP_ARTICLE = LI_DOMAIN + "/help/solrolin/answer/a6239968";

        /// <summary>
        /// Runs before the first access to any static field; reads of const values are inlined at
        /// compile time and do not trigger it.
        /// </summary>
        static Constants()
        {
            APP_SUPPORTED_URL_PREFIXES.AddRange(MICROSOFT_SIGN_IN_DOMAINS);
        }
    }
}
