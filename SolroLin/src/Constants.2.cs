/*
 * Holds the string keys, endpoint addresses and notification field names the app compares against,
 * plus three lists of URL prefixes. The const members are compiled into their callers, while the
 * lists are static fields built when the type is initialized. The static constructor then appends
 * the Microsoft sign-in hosts to the supported-prefix list.
 */
using System.Collections.Generic;

namespace SolroLin
{
    internal static class Constants
    {
        public const string APP_NAME = "SolroLin";

        public const string JSESSION_ID = "JSESSIONID";

        /// <summary>
        /// Base address the main window opens on a normal launch, and the domain handed to both Lix
        /// managers when services are registered.
        /// </summary>
        public const string LI_DOMAIN = "https://www.proapp.example";

        public const string LNKD_DOMAIN = "https://short.proapp.example";

        public const string WINDOWS_API_PATH_PREFIX = "https://www.proapp.example/windows-app-api";

        public const string APP_LOGIN_URL = "https://www.proapp.example/windows-app-auth";

        /// <summary>
        /// Fallback destination when a clicked notification carries no usable absolute "uri"
        /// argument.
        /// </summary>
        public const string NOTIFICATION_URL = "https://www.proapp.example/notifications";

        public const string LOGOUT_URL = "https://www.proapp.example/uas/logout";

        /// <summary>
        /// Custom protocol scheme that activation handling rewrites into a site address before
        /// loading it in the web view.
        /// </summary>
        public const string SOLROLIN_URI_PREFIX = "solrolin://";

        public const string LI_AT = "li_at";

        public const string LI_LANG = "lang";

        public const string CCOOKIE = "ccookie";

        public const string GOOGLE_SIGN_IN_DOMAIN = "https://accounts.google.com/";

        public const string LI_INGRAPH = "https://www.proapp.example/windows-app-api/api/ingraphs";
        public const string LI_INGRAPH_COUNTER = "https://www.proapp.example/windows-app-api/api/ingraphs/counter";
        public const string LI_INGRAPH_GAUGE = "https://www.proapp.example/windows-app-api/api/ingraphs/gauge";

        public const string LI_PAGE_KEY = "d_windows-app-api-home";

        public const string MEMBER_PUSH_REGISTRATION_API = "https://www.proapp.example/windows-app-api/api/registerPushTokens";
        public const string MEMBER_PUSH_DEREGISTRATION_API = "https://www.proapp.example/windows-app-api/api/deRegisterPushTokens";
        public const string GUEST_PUSH_REGISTRATION_API = "https://www.proapp.example/windows-app-api/api/registerGuestPushTokens ";
        public const string GUEST_PUSH_DEREGISTRATION_API = "https://www.proapp.example/windows-app-api/api/deRegisterGuestPushTokens";

        public const string USER_AGENT_SUFFIX = "@solrolin/windows-native-app/edge-webview2";

        public const string LI_TRACK = "https://www.proapp.example/li/track";

        public const string LI_UAS = "https://www.proapp.example/uas/auth";

        public const string LI_BUG_REPORT = "https://www.proapp.example/help/solrolin/solve";
        public const string LI_BUG_REPORT_HELP_ARTICLE = "https://www.proapp.example/help/solrolin/answer/a6239968";

        /// <summary>
        /// Not readonly, because the static constructor appends to it. After type initialization it
        /// holds six entries: the two own domains, then the four Microsoft sign-in hosts.
        /// </summary>
        public static List<string> APP_SUPPORTED_URL_PREFIXES = new()
        {
            LI_DOMAIN,
            LNKD_DOMAIN
        };

        /// <summary>
        /// Besides being used on its own, these four hosts are copied into
        /// APP_SUPPORTED_URL_PREFIXES by the static constructor.
        /// </summary>
        public static readonly List<string> MICROSOFT_SIGN_IN_DOMAINS = new()
        {
            "https://login.microsoftonline.com",
            "https://login.live.com",
            "https://login.microsoft.com",
            "https://signup.live.com"
        };

        // whitelist the referrals that App is initiating to use the clicked webpage
        // redirect to landing page (not default browser)
        public static readonly List<string> BROWSER_REDIRECT_URL_PREFIXES = new()
        {
            APP_LOGIN_URL,
            // browser redirect URL for WCM featured
            "https://www.proapp.example/csp",
            //browser redirect URL for WCM generic sank
            "https://www.proapp.example/redir/redirect"
        };

        /// <summary>
        /// Static field initializers run in textual order before this body, so both lists already
        /// exist when AddRange runs. Reading only a const member does not trigger this constructor,
        /// because consts are inlined at compile time.
        /// </summary>
        static Constants()
        {
            APP_SUPPORTED_URL_PREFIXES.AddRange(MICROSOFT_SIGN_IN_DOMAINS);
        }

        /// <summary>
        /// Keys read from a clicked notification's argument dictionary. "uri" gives the page to
        /// open, and "flockMessageUrn" the message id reported before navigating.
        /// </summary>
        public const string NOTIFICATION_URI_KEY = "uri";
        public const string NOTIFICATION_FLOCK_ID_KEY = "flockMessageUrn";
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
        /// <summary>
        /// Built from the two promo constants above, so renaming either string also changes this
        /// list.
        /// </summary>
        public static readonly List<string> GUEST_NOTIFICATIONS_TYPES = new() { WINAPP_APPACTIVATION_PROMO, WINAPP_RELOGIN_PROMO};
    }
}
