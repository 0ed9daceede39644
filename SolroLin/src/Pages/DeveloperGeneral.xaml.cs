/*
 * Code-behind of the developer general page. It takes the view model from the Ioc container once
 * at construction and forwards each new IsOn state of the toggle to it.
 */
namespace SolroLin.Pages {
    

    /// <summary>
    /// DeveloperGeneral
    /// </summary>
    public sealed partial class DeveloperGeneral : global::Microsoft.UI.Xaml.Controls.Page
    {
        private SolroLin.ViewModels.DeveloperGeneralViewModel _developerGeneralViewModel;

        public DeveloperGeneral()
        {
            this.InitializeComponent();
            _developerGeneralViewModel = CommunityToolkit.Mvvm.DependencyInjection.Ioc.Default.GetService<SolroLin.ViewModels.DeveloperGeneralViewModel>()!;
        }

        internal void OnDeveloperModeToggled(object sender, global::Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            // The cast expects this handler to be wired only to a ToggleSwitch.
            _developerGeneralViewModel.ToggleDeveloperMode(((Microsoft.UI.Xaml.Controls.ToggleSwitch)sender).IsOn);
        }
    };
}
