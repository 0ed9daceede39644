/*
 * Sends every request through one static HttpClient whose handler has UseCookies off, so the
 * handler neither sends nor stores cookies. Instead, each request builds its own Cookie header
 * from the static cookie jar plus any extra cookies. Every public overload funnels into
 * SendRequestAsync and differs only in method, headers, extra cookies and whether the jar is used.
 * Syncing or wiping swaps the whole jar reference. The field is volatile, so a request on another
 * thread reads the newest jar.
 */
using System.Net;
using System.Text;
using ShareLib.Interfaces;

namespace ShareLib.Services;

/// <summary>
/// Every instance shares one HttpClient and one cookie jar, so the web view's cookies, once
/// synced, go with the requests of every instance.
/// </summary>
public class RequestService : IRequestService
{
    private static readonly HttpClient _httpClient = new(new HttpClientHandler { UseCookies = false });
    private static volatile CookieContainer _cookieContainer = new();

    public Task<string?> SendPostRequestAsync(string? body, string url)
    {
        return SendRequestAsync(HttpMethod.Post, url, body, null, null, true);
    }

    public Task<string?> SendPostRequestAsync(string? body, string url, bool withCookies)
    {
        return SendRequestAsync(HttpMethod.Post, url, body, null, null, withCookies);
    }

    public Task<string?> SendPostRequestAsync(string? body, string url, Dictionary<string, string>? headers)
    {
        return SendRequestAsync(HttpMethod.Post, url, body, headers, null, true);
    }

    public Task<string?> SendGetRequestAsync(string url, Dictionary<string, string>? headers, Dictionary<string, string>? cookies)
    {
        return SendRequestAsync(HttpMethod.Get, url, null, headers, cookies, true);
    }

    public Task<string?> GetCookie(string name)
    {
        return Task.FromResult(GetCookies().GetValueOrDefault(name));
    }

    /// <summary>
    /// The shared cookie jar's cookies by name; of two cookies with one name, the first.
    /// </summary>
    public static Dictionary<string, string> GetCookies()
    {
        var cookies = new Dictionary<string, string>();
        foreach (Cookie cookie in _cookieContainer.GetAllCookies())
        {
            // TryAdd keeps the first value seen for a name and ignores later ones. For example,
            // two "lang" cookies for different domains yield whichever the container enumerates
            // first.
            cookies.TryAdd(cookie.Name, cookie.Value);
        }
        return cookies;
    }

    public void SyncCookieFromWebView2(CookieContainer cookies)
    {
        _cookieContainer = cookies;
    }

    public static void WipeCookie()
    {
        _cookieContainer = new CookieContainer();
    }

    private static async Task<string?> SendRequestAsync(HttpMethod method, string url, string? body, Dictionary<string, string>? headers, Dictionary<string, string>? cookies, bool withCookies)
    {
        try
        {
            using var request = new HttpRequestMessage(method, url);
            if (body != null)
            {
                // A non-null body always goes as UTF-8 JSON. A GET passes null and carries no
                // content.
                request.Content = new StringContent(body, Encoding.UTF8, "application/json");
            }
            foreach (var header in headers ?? new())
            {
                // A header the request headers refuse is dropped instead of throwing, so a bad
                // header never fails the request.
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }
            var cookieHeader = new List<string>();
            if (withCookies)
            {
                // This holds only the jar's cookies whose domain and path match the url, as "a=1;
                // b=2", or an empty string when none match.
                cookieHeader.Add(_cookieContainer.GetCookieHeader(request.RequestUri!));
            }
            cookieHeader.AddRange((cookies ?? new()).Select(c => $"{c.Key}={c.Value}"));
            // Removing the empty jar entry avoids a stray "; " separator. An empty jar plus {x: 1}
            // gives "x=1", and with no cookies at all no header is added.
            cookieHeader.RemoveAll(string.IsNullOrEmpty);
            if (cookieHeader.Count > 0)
            {
                request.Headers.Add("Cookie", string.Join("; ", cookieHeader));
            }

            // A non-success status and any thrown exception, such as a network failure or a
            // malformed url, both end in null, so callers cannot tell the failure kinds apart.
            using var response = await _httpClient.SendAsync(request);
            if (!response.IsSuccessStatusCode)
            {
                return null;
            }
            return await response.Content.ReadAsStringAsync();
        }
        catch (Exception)
        {
            return null;
        }
    }
}
