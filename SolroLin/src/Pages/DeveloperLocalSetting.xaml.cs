/*
 * Developer page showing local settings in a grid, refreshed on demand through its view model.
 */
using SolroLin.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using WinRT;

namespace SolroLin.Pages
{
    public sealed partial class DeveloperLocalSetting : Page
    {
        private readonly DeveloperLocalSettingViewModel _viewModel;
        public DeveloperLocalSetting()
        {
            this.InitializeComponent();
            _viewModel = new DeveloperLocalSettingViewModel();
        }
        
        public void RefreshButton_Click()
        {
            // Nulling ItemsSource before reassigning makes the grid re-read the collection even if
            // its reference is unchanged.
            LocalSettingGrid.ItemsSource = null;
            _viewModel.RefreshLocalSettings();
            LocalSettingGrid.ItemsSource = _viewModel.LocalSettings;
        }
    }
}
