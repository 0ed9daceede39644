/*
 * Holds the last server treatments JSON and a developer override JSON for one identity type. Each
 * is persisted under a settings key suffixed with that type and cached in a field read once at
 * construction. Writes update the field and the stored setting together.
 */
using System.Text.Json;
using ShareLib.Interfaces;
using ShareLib.Services;
using WindowsLix.Services.Treatments;

namespace WindowsLix.Services.LocalSettings;

internal class LixLocalSettingsManager
{
    IApplicationLocalSettingsService? _applicationLocalSettingsService = null;
    private string _localLix { get; set; }
    private string _localLixDebug { get; set; }
    private string LOCAL_LIX = "";
    private string LOCAL_LIX_DEBUG = "";

    internal LixLocalSettingsManager(string LixType)
    {
        LOCAL_LIX = "localLix:" + LixType;
        LOCAL_LIX_DEBUG = "localLixDebug:" + LixType;
        _applicationLocalSettingsService = new ApplicationLocalSettingsService();
        _localLix = _applicationLocalSettingsService.GetLocalSetting(LOCAL_LIX)?.ToString();
        _localLixDebug = _applicationLocalSettingsService.GetLocalSetting(LOCAL_LIX_DEBUG)?.ToString();
    }

    internal string? GetLocalLix(bool IsDebug = false)
    {
        // Any read, debug or not, copies the stored response into the debug field, in memory only.
        // Once that field is set, later SetLocalLix calls no longer change what debug reads
        // return, until DeleteLocalLixDebug clears it.
        if (string.IsNullOrEmpty(_localLixDebug))
        {
            _localLixDebug = _localLix;
        }
        if (IsDebug)
        {
            return _localLixDebug;
        }

        return _localLix;
    }

    internal void DeleteLocalLix()
    {
        _applicationLocalSettingsService!.DeleteLocalSetting(LOCAL_LIX);
        // The debug field keeps any copy already taken from this response.
        _localLix = null!;

    }

    internal void DeleteLocalLixDebug()
    {
        _applicationLocalSettingsService!.DeleteLocalSetting(LOCAL_LIX_DEBUG);
        _localLixDebug = null!;

    }

    internal void SetLocalLix(string? response)
    {
        _localLix = response!;
        _applicationLocalSettingsService!.SetLocalSetting(LOCAL_LIX, response!);

    }

    internal void SetLocalLixDebug(string? response)
    {
        _localLixDebug = response!;
        _applicationLocalSettingsService!.SetLocalSetting(LOCAL_LIX_DEBUG, response!);

    }

    internal bool IsLixDebugOverride()
    {
        // Also true after any read has copied the stored response into the debug field.
        return !string.IsNullOrEmpty(_localLixDebug);
    }
}
