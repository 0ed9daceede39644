using System.Net;

namespace ShareLib.Interfaces;

/// <summary>
/// HTTP requests of the app. Each returns the response body, or null when the request fails or
/// the server answers with an error status.
/// </summary>
public interface IRequestService
{
    Task<string?> SendPostRequestAsync(string? body, string url);

    /// <summary>
    /// withCookies: whether the shared cookie jar's cookies for the url go with the request.
    /// </summary>
    Task<string?> SendPostRequestAsync(string? body, string url, bool withCookies);

    Task<string?> SendPostRequestAsync(string? body, string url, Dictionary<string, string>? headers);

    /// <summary>
    /// The cookies given here go with the request beside those of the shared cookie jar.
    /// </summary>
    Task<string?> SendGetRequestAsync(string url, Dictionary<string, string>? headers, Dictionary<string, string>? cookies);

    /// <summary>
    /// The value of the first cookie of that name in the shared cookie jar, or null.
    /// </summary>
    Task<string?> GetCookie(string name);

    /// <summary>
    /// Replaces the shared cookie jar with the web view's cookies.
    /// </summary>
    void SyncCookieFromWebView2(CookieContainer cookies);
}
