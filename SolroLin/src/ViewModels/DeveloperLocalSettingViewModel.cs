using CommunityToolkit.Mvvm.ComponentModel;
using ShareLib.Interfaces;
using ShareLib.Services;

namespace SolroLin.ViewModels;

public partial class DeveloperLocalSettingViewModel : ObservableObject
{
    [ObservableProperty]
    public Dictionary<string, string> localSettings;

    private IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();

    public DeveloperLocalSettingViewModel()
    {
        RefreshLocalSettings();
    }

    internal void RefreshLocalSettings()
    {
        var localSettings = _applicationLocalSettingsService.GetLocalSettings();
        // Replaced with a fresh, filled dictionary rather than cleared, so the generated setter
        // raises change notification with every key, and keys removed since the last refresh
        // disappear from the list.
        Dictionary<string, string> refreshedSettings = new();
        foreach( var setting in localSettings )
        {
            // Each value is flattened to text for display.
            refreshedSettings[setting.Key] = setting.Value.ToString() ?? "";
        }
        LocalSettings = refreshedSettings;
    }
}
