/*
 * Developer page listing locally stored request cookies in a grid, reloaded on demand from its
 * view model.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using SolroLin.ViewModels;
using WinRT;
using ShareLib;

namespace SolroLin.Pages
{
    public sealed partial class DeveloperLocalRequestSetting : Page
    {
        private readonly DeveloperLocalRequestSettingViewModel _viewModel;
        public DeveloperLocalRequestSetting()
        {
            this.InitializeComponent();
            _viewModel = new DeveloperLocalRequestSettingViewModel();
        }   
      
        public void RefreshButton_Click()
        {
            // Clearing ItemsSource first makes the grid rebind even when the view model hands back
            // the same collection instance.
            LocalRequestCookieGrid.ItemsSource = null;
            _viewModel.RefreshLocalSettings();
            LocalRequestCookieGrid.ItemsSource = _viewModel.LocalRequestCookie;
        }
    }
}
