namespace ShareLib.Interfaces;

/// <summary>
/// Settings that last across runs. A value comes back as the type it was stored as (bool, int,
/// string).
/// </summary>
public interface IApplicationLocalSettingsService
{
    /// <returns>The stored value, or null when the key has none.</returns>
    object? GetLocalSetting(string key);

    void SetLocalSetting(string key, object value);

    void DeleteLocalSetting(string key);

    bool HasLocalSetting(string key);

    IReadOnlyDictionary<string, object> GetLocalSettings();
}
