/*
 * Keeps a static snapshot of the cookies a WebView2 holds for Constants.LI_DOMAIN and derives
 * login, tracking and language values from it. Create must run first: it stores the WebView2 that
 * every static method reaches through _liWebView2 and captures the device language. GetCookies
 * refreshes the snapshot, and every assignment to Cookies starts a background copy into a
 * CookieContainer handed to RequestService. The language methods turn the LI_LANG cookie, or the
 * device language, into the app's primary language override.
 */
using Microsoft.UI.Xaml.Controls;
using Microsoft.Web.WebView2.Core;
using ShareLib.Services;
using System.Text.Json;
using System.Linq;

namespace SolroLin.Services;

internal class CookieService
{
    private static WebView2 _liWebView2;
    /// <summary>
    /// Two-letter ISO code of the thread culture at construction, such as en; written into LI_LANG
    /// and used as the override for non-member requests.
    /// </summary>
    public static string deviceLocale { get; set; }
    public static IReadOnlyList<CoreWebView2Cookie> Cookies
    {
        get => _cookies;
        // The sync is queued on the thread pool and not awaited, so it may finish after the setter
        // returns.
        set
        {
            _cookies = value;
            _ = Task.Run(SyncRequestCookieContainer);
        }
    }
    private static IReadOnlyList<CoreWebView2Cookie> _cookies;
    public static CookieService Create(WebView2 webView2)
    {
        return new(webView2);
    }

    private CookieService(WebView2 webView2)
    {
        _liWebView2 = webView2;
        deviceLocale = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName;
    }

    public static async Task GetCookies()
    {
        try
        {
            // A null WebView2 or CoreWebView2 throws here; that is caught and the previous
            // snapshot stays in Cookies.
            Cookies = await _liWebView2.CoreWebView2.CookieManager.GetCookiesAsync(Constants.LI_DOMAIN);
        }
        catch(NullReferenceException)
        {
           //Webview is null, when we login and go back to login page manually
        }
    }
    public static void SetCCookie()
    {
        var liCookie = Cookies?.FirstOrDefault(c => c.Name == Constants.LI_AT);
        var cCookie = Cookies?.FirstOrDefault(c => c.Name == Constants.CCOOKIE);
        // A CCOOKIE is created only when LI_AT is missing or blank and the last fetched snapshot
        // has no CCOOKIE; a null snapshot counts as having neither.
        if (liCookie == null || string.IsNullOrWhiteSpace(liCookie.Value))
        {
            if (cCookie == null)
            {
                var ccookieObj = _liWebView2.CoreWebView2.CookieManager.CreateCookie(Constants.CCOOKIE, "windows-app", "www.solrolin.com", "/");
                _liWebView2.CoreWebView2.CookieManager.AddOrUpdateCookie(ccookieObj);
            }
        }
    }
    public static string GetBCookie()
    {
        try
        {
            var bcookieEncoded = Cookies?.FirstOrDefault(c => c.Name == "bcookie" && c.Domain == ".solrolin.com")?.Value;
            if (string.IsNullOrWhiteSpace(bcookieEncoded))
            {
                return "";
            }
            // The value is read as a JSON string literal and unquoted; text that is not valid JSON
            // gives an empty string.
            return JsonSerializer.Deserialize<string>(bcookieEncoded)!;
        }
        catch (JsonException)
        {
            return "";
        }
    }
    public static string GetLangCookie()
    {
        var langCookieValue = Cookies?.FirstOrDefault(c => c.Name == Constants.LI_LANG && c.Domain == ".solrolin.com")?.Value;
        // Takes what follows "lang=", or en-us when there is no cookie, then upper-cases the last
        // two characters: v=2&lang=fr-fr gives fr-fr, then fr- plus FR, so fr-FR.
        var locale = langCookieValue?[(langCookieValue.IndexOf("lang=") + 5)..] ?? "en-us";
        return locale[0..^2] + locale[^2..].ToUpper();
    }
    public static void SetLangCookie()
    {
        // Uses the domain-wide form ".solrolin.com" so GetLangCookie, which filters on that domain,
        // can read it back.
        var langCookie = _liWebView2.CoreWebView2.CookieManager.CreateCookie(Constants.LI_LANG, $"v=2&lang={deviceLocale}", ".solrolin.com", "/");
        _liWebView2.CoreWebView2.CookieManager.AddOrUpdateCookie(langCookie);

    }
    // Updates App Language
    public static bool SetApplicationLanguage(bool isMemberRequest)
    {
        try
        {
            // Members get the language part of the LI_LANG tag, e.g. en-US gives en; others get
            // the device language. True only when the override actually changes; any exception
            // yields false.
            if (isMemberRequest)
            {
                var locale = GetLangCookie();
                var convertedLocale = extractLangFromBCP47(locale);

                if (!Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride.Equals(convertedLocale))
                {
                    Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride = convertedLocale;
                    return true;
                }
            }
            else
            {
                if (!Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride.Equals(deviceLocale))
                {
                    Windows.Globalization.ApplicationLanguages.PrimaryLanguageOverride = deviceLocale;
                    return true;
                }
            }
            return false;
        }
        catch(Exception)
        {
            return false;
        }
    }
    public static string extractLangFromBCP47(string locale)
    {
        return locale.Split("-")?[0];
    }

    static void SyncRequestCookieContainer()
    {
        try
        {
            var cookies = new System.Net.CookieContainer();
            var requestService = new RequestService();
            // Only name, value and domain are copied, so path, expiry and flags are dropped; any
            // exception, including from a null snapshot, is discarded.
            foreach (var c in _cookies)
            {
                var cookie = new System.Net.Cookie(c.Name, c.Value)
                {
                    Domain = c.Domain
                };
                cookies.Add(cookie);
            }
            requestService.SyncCookieFromWebView2(cookies);
        }
        catch(Exception)
        {
        }
    }
}
