/*
 * Tracks whether a member is signed in by watching WebView2 responses for login and logout
 * patterns and confirming logins by asking the server for a member id with the LI_AT cookie.
 * IsLoggedIn is where state changes land: it raises LoginChanged with the old and new values and,
 * on sign-out, wipes RequestService's cookies. The network handler starts its follow-up tasks
 * without awaiting them.
 */
using Microsoft.Web.WebView2.Core;
using ShareLib.Interfaces;
using ShareLib.Services;
using System.Collections.Concurrent;

namespace SolroLin.Services;

public class LoginService
{
    public static event EventHandler<bool[]>? LoginChanged;
    private static IRequestService _requestService = new RequestService();

    public static int MemberId { get; set; } = 0;

    private static bool _isLoggedIn;

    public static bool IsLoggedIn
    {
        get => _isLoggedIn;
        set
        {
            // Handlers get [old, new], and _isLoggedIn is written only after they run, so reading
            // IsLoggedIn inside a handler still gives the old value.
            if (value != _isLoggedIn)
            {
                OnLoginChanged(new bool[] { _isLoggedIn, value });
                _isLoggedIn = value;

                if (!value)
                {
                    RequestService.WipeCookie();
                }
            }
        }
    }

    public static void SetLoginStatusFromNetwork(CoreWebView2WebResourceResponseReceivedEventArgs args)
    {
        var url = args.Request.Uri;
        // 303 after a GET to the logout URL or the OTP submit path, or after a POST to
        // login-submit, marks a sign-in change; a 401 on the POST connectivity tracking call
        // counts as a cookie logout.
        if (args.Response.StatusCode == 303)
        {
            // Normal logout flow -  GET Request + url as logout
            if (args.Request.Method.Equals("GET"))
            {
                if (url.Contains(Constants.LOGOUT_URL))
                {
                    _ = Logout();
                }
                // 2FA Successful Login
                if (url.Contains(Constants.LI_DOMAIN + "/checkpoint/lg/otp-submit"))
                {
                    _ = SetLoginStatusFromCookie();
                }
            }
            // Normal Login Flow - POST Request and url as login-submit
            if ((args.Request.Method.Equals("POST")) &&
                           (url.Contains(Constants.LI_DOMAIN + "/uas/login-submit")))
            {
                _ = SetLoginStatusFromCookie();
            }
        }
        // Cookie Logout Flow
        if (args.Response.StatusCode == 401 &&
            args.Request.Method.Equals("POST") &&
            url.Contains(Constants.LI_DOMAIN + "/realtime/realtimeFrontendClientConnectivityTracking"))
        {
            _ = Logout();
        }
    }

    public static async Task SetLoginStatusFromCookie()
    {
        await CookieService.GetCookies();
        var cookie = CookieService.Cookies.FirstOrDefault(c => c.Name == Constants.LI_AT);
        // A missing or blank LI_AT means signed out without any network call; otherwise the
        // member-id check decides.
        if (cookie == null || string.IsNullOrWhiteSpace(cookie.Value))
        {
            IsLoggedIn = false;
        }
        else
        {
            IsLoggedIn = await VerifyMemberId(cookie.Value);
        }
    }

    private static async Task<bool> VerifyMemberId(string li_cookie)
    {
        var cookies = new Dictionary<string, string>
        {
           { Constants.LI_AT, li_cookie }
        };
        // Only LI_AT is sent; a reply of 12345 sets MemberId to 12345 and counts as logged in.
        var key = await _requestService.SendGetRequestAsync(Constants.LI_UAS, null, cookies);
        // Non-numeric text, and values outside the int range, read as member id 0.
        int.TryParse(key, out var memberId);
        MemberId = memberId;

        return memberId != 0;
    }

    private static async Task Logout()
    {
        // Refreshing the snapshot also resyncs RequestService; setting IsLoggedIn false then
        // raises the event and wipes cookies only if it was true.
        await CookieService.GetCookies();
        MemberId = 0;
        IsLoggedIn = false;
    }
    internal static void OnLoginChanged(bool[] isLoggedIn)
    {
        LoginChanged?.Invoke(null, isLoggedIn);
    }
}
