using CommunityToolkit.Mvvm.ComponentModel;

namespace SolroLin.ViewModels;

public partial class DeveloperGeneralViewModel : ObservableObject
{
    /// <summary>
    /// Raised with the new state whenever developer mode is switched; App hands it to the lix
    /// managers.
    /// </summary>
    public static event EventHandler<bool> IsDeveloperModeOnChanged;

    [ObservableProperty]
    private bool _isDeveloperOn;

    public void ToggleDeveloperMode(bool isOn)
    {
        IsDeveloperOn = isOn;
        IsDeveloperModeOnChanged?.Invoke(this, isOn);
    }
}
