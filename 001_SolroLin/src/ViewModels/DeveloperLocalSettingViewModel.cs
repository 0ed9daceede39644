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
        // Replaced with a fresh dictionary rather than cleared, so the generated setter raises
        // change notification and keys removed since the last refresh disappear from the list.
        LocalSettings = new();
        foreach( var setting in localSettings )
        {
            // Each value is flattened to text for display.
            LocalSettings[setting.Key] = setting.Value.ToString() ?? "";
        }
    }
}
