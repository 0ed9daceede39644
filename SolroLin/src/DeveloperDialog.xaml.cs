/*
 * Shows a developer dialog whose navigation pane chooses the page shown in its frame. The
 * constructor preselects the first menu item, and each later selection change navigates the frame.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;

namespace SolroLin
{
    public sealed partial class DeveloperDialog : ContentDialog
    {
        public DeveloperDialog()
        {
            InitializeComponent();
            // First throws if the menu holds no NavigationViewItem, so the XAML must define at
            // least one.
            DeveloperDialogNavigator.SelectedItem = DeveloperDialogNavigator.MenuItems.OfType<NavigationViewItem>().First();
        }
        public async Task ShowAsync()
        {
            await base.ShowAsync();
        }

        private void NavigationView_SelectionChanged(NavigationView sender, NavigationViewSelectionChangedEventArgs args)
        {
            if (args.IsSettingsSelected)
            {
                developerDialogFrame.Navigate(typeof(Pages.DeveloperLix));
                return;
            }
            // With no selected item the cast gives null, and the frame does not navigate.
            var selectedItem = (NavigationViewItem)args.SelectedItem;
            if (selectedItem is not null)
            {
                // Each Tag must equal a page class name in SolroLin.Pages, because Type.GetType
                // resolves it by that full name.
                var pageType = Type.GetType("SolroLin.Pages." + (string)selectedItem.Tag);
                developerDialogFrame.Navigate(pageType);
            }
        }
    }
}
