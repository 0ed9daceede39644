using System.Reflection;
using System.Runtime.InteropServices;
using ShareLib.Services;

namespace ShareLib.Utils;

/// <summary>
/// What the app reports of itself and the device. The Windows calls throw outside a packaged app
/// on Windows; each then falls back to what .NET itself knows.
/// </summary>
public static class DeviceUtil
{
    private const string DEVICE_ID_SETTING = "DeviceId";
    private static readonly object _lock = new();

    public static string GetAppVersion()
    {
        try
        {
            var version = Windows.ApplicationModel.Package.Current.Id.Version;
            return $"{version.Major}.{version.Minor}.{version.Build}.{version.Revision}";
        }
        catch (Exception)
        {
            return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version?.ToString() ?? "";
        }
    }

    public static string GetDeviceModel()
    {
        try
        {
            return new Windows.Security.ExchangeActiveSyncProvisioning.EasClientDeviceInformation().SystemProductName;
        }
        catch (Exception)
        {
            return RuntimeInformation.OSArchitecture.ToString();
        }
    }

    public static string GetDeviceOsName()
    {
        return OperatingSystem.IsWindows() ? "Windows" : RuntimeInformation.OSDescription;
    }

    public static string GetDeviceOsVersion()
    {
        return Environment.OSVersion.Version.ToString();
    }

    /// <summary>
    /// Made once per device and kept in the local settings, so every run gives the same id.
    /// </summary>
    public static string GetDeviceId()
    {
        lock (_lock)
        {
            var settings = new ApplicationLocalSettingsService();
            if (settings.GetLocalSetting(DEVICE_ID_SETTING) is not string deviceId)
            {
                deviceId = Guid.NewGuid().ToString();
                settings.SetLocalSetting(DEVICE_ID_SETTING, deviceId);
            }
            return deviceId;
        }
    }

    /// <summary>
    /// On Windows the local time zone has a Windows id, which is converted to its IANA id.
    /// </summary>
    public static string GetDeviceIANATimeZone()
    {
        var timeZone = TimeZoneInfo.Local;
        if (!timeZone.HasIanaId && TimeZoneInfo.TryConvertWindowsIdToIanaId(timeZone.Id, out var ianaId))
        {
            return ianaId;
        }
        return timeZone.Id;
    }
}
