/*
 * Exposes the shared cookie jar's cookies by name, read once at construction and again on each
 * RefreshLocalSettings call.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using ShareLib.Services;

namespace SolroLin.ViewModels;

public partial class DeveloperLocalRequestSettingViewModel : ObservableObject
{
    [ObservableProperty]
    public Dictionary<string, string> localRequestCookie;

    public DeveloperLocalRequestSettingViewModel()
    {
        RefreshLocalSettings();
    }

    internal void RefreshLocalSettings()
    {
        // A fresh dictionary, so the generated setter raises change notification.
        LocalRequestCookie = RequestService.GetCookies();
    }
}
