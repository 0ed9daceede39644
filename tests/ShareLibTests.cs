/*
 * Exercises ShareLib services whose state outlives a single instance. Settings written by one
 * instance are read and deleted through another, and cookies synced through one RequestService are
 * sent by a new one. The log service reports a crash through a callback and copies its file. The
 * device id is stored as a setting.
 */
using System.Net;
using ShareLib.Services;
using ShareLib.Utils;
using Xunit;

namespace SolroLin.Tests;

public class ShareLibTests
{
    [Fact]
    public void SettingsKeepTheirTypeAcrossInstances()
    {
        var writer = new ApplicationLocalSettingsService();
        writer.SetLocalSetting("test.bool", true);
        writer.SetLocalSetting("test.int", 3);
        writer.SetLocalSetting("test.string", "12");

        // A fresh instance reads the values, so they persist beyond the writer. Each keeps its
        // type: "12" stays a string, not an int.
        var reader = new ApplicationLocalSettingsService();
        Assert.Equal(true, (bool?)reader.GetLocalSetting("test.bool"));
        Assert.Equal(3, (int)reader.GetLocalSetting("test.int")!);
        Assert.Equal("12", (string)reader.GetLocalSetting("test.string")!);
        Assert.Equal(3, reader.GetLocalSettings()["test.int"]);

        reader.DeleteLocalSetting("test.int");
        // The deletion through reader is visible to writer, so both instances see the same store.
        Assert.False(writer.HasLocalSetting("test.int"));
        Assert.Null(writer.GetLocalSetting("test.int"));
    }

    [Fact]
    public async Task TheWebViewsCookiesGoWithTheRequestsOfEveryInstance()
    {
        // The server answers /fail with status 500 and echoes any other body after "answer:".
        using var server = new LocalServer((path, body) => path == "/fail" ? (500, "failed") : (200, "answer:" + body));
        var cookies = new CookieContainer();
        // The domain matches the server's host, so the cookie applies to its URLs.
        cookies.Add(new Cookie("bcookie", "\"v=2&abc\"") { Domain = "127.0.0.1" });
        // The cookies are synced through a throwaway instance, yet the next instance still sends
        // them, so the jar is shared.
        new RequestService().SyncCookieFromWebView2(cookies);
        var requestService = new RequestService();

        Assert.Equal("answer:{}", await requestService.SendPostRequestAsync("{}", server.Url + "/post"));
        Assert.Equal("\"v=2&abc\"", await requestService.GetCookie("bcookie"));
        // With false as the third argument, the jar's cookies are left out; the second recorded
        // request has no Cookie header.
        await requestService.SendPostRequestAsync("{}", server.Url + "/without", false);
        // The extra cookie is sent after the jar's cookie, in a single header separated by "; ".
        await requestService.SendGetRequestAsync(server.Url + "/get", null, new() { ["li_at"] = "token" });
        Assert.Equal("bcookie=\"v=2&abc\"", server.Requests[0].Cookie);
        Assert.Null(server.Requests[1].Cookie);
        Assert.Equal("bcookie=\"v=2&abc\"; li_at=token", server.Requests[2].Cookie);

        // A 500 answer yields null instead of the body.
        Assert.Null(await requestService.SendPostRequestAsync("{}", server.Url + "/fail", true));
        // No server listens on port 1, so the connection fails and the call returns null.
        Assert.Null(await requestService.SendGetRequestAsync("http://127.0.0.1:1/", null, null));

        // WipeCookie is static and clears the jar that every instance shares.
        RequestService.WipeCookie();
        Assert.Null(await requestService.GetCookie("bcookie"));
    }

    [Fact]
    public void TheLogIsReportedAndCopiedToDownloads()
    {
        var logService = new LogService("LogTest");
        logService.WriteLog("UnhandledException", "boom");
        var treatments = new Dictionary<string, string> { ["a"] = "enabled" };

        (long Timestamp, string ErrorType, string RawText, object Treatments)? report = null;
        // The callback gets the timestamp, error type, log text and the very treatments object
        // that was passed in.
        logService.CTAReport((timestamp, errorType, rawText, sent) => report = (timestamp, errorType, rawText, sent), treatments);
        logService.CopyToDownloads();

        Assert.Equal("CRASH", report!.Value.ErrorType);
        Assert.Contains("UnhandledException", report.Value.RawText);
        Assert.Contains("boom", report.Value.RawText);
        Assert.Same(treatments, report.Value.Treatments);
        // The timestamp is Unix milliseconds from within the last minute.
        Assert.InRange(report.Value.Timestamp, DateTimeOffset.UtcNow.AddMinutes(-1).ToUnixTimeMilliseconds(), DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        var copy = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads", "LogTest.log");
        Assert.Equal(report.Value.RawText, File.ReadAllText(copy));
    }

    [Fact]
    public void TheDeviceIdIsKeptAndTheTimeZoneIsIana()
    {
        var deviceId = DeviceUtil.GetDeviceId();
        // The id is stored under the "DeviceId" setting, and a second call returns the same id.
        Assert.Equal(deviceId, new ApplicationLocalSettingsService().GetLocalSetting("DeviceId"));
        Assert.Equal(deviceId, DeviceUtil.GetDeviceId());
        Assert.True(TimeZoneInfo.TryFindSystemTimeZoneById(DeviceUtil.GetDeviceIANATimeZone(), out var zone) && zone.HasIanaId);
    }
}
