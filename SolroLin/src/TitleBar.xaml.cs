/*
 * Implements a custom window title bar that sends back, refresh and home-icon clicks to the shared
 * WebView2 held by WindowHelper, opens a developer dialog, and switches the window and title bar
 * icons between a plain and a notification version. The constructor gets the view model and a
 * treatment manager from the Ioc container. The treatment result decides whether developer
 * settings are shown. The Loaded and SizeChanged handlers both resize the title bar so that it
 * leaves room for the button area.
 */
using System.ComponentModel;
using SolroLin.Helpers;
using SolroLin.Models;
using SolroLin.ViewModels;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Runtime.CompilerServices;
using System;
using System.IO;
using System.Threading.Tasks;
using Windows.ApplicationModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using WindowsLix;

namespace SolroLin
{
    public sealed partial class TitleBar : UserControl, INotifyPropertyChanged
    {
        internal Microsoft.UI.Xaml.Controls.Grid appTitleBar { get; set; }
        public TitleBarViewModel TitleBarViewModel { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        public bool IsDeveloperSettingsEnabled { get; set; }

        public TitleBar()
        {
            this.InitializeComponent();
            appTitleBar = AppTitleBar;
            TitleBarViewModel = Ioc.Default.GetService<TitleBarViewModel>();
            var lixManager = Ioc.Default.GetService<GuestLixManager>();
            // The result is read once here and no change notification is raised for it, so later
            // treatment changes are not reflected.
            IsDeveloperSettingsEnabled = lixManager.IsTreatmentEnabled(LixDefinition.LIX_DEVICE_DEVELOPER_TOOLS_ENABLED, true);

            if(IsDeveloperSettingsEnabled)
            {
                // The returned instance is not kept; the call only has the container resolve the
                // developer view model now.
                Ioc.Default.GetService<DeveloperGeneralViewModel>();
            }
        }

        // When the user resizes the window down, then the width of the titlebar is affected due to 
        // the buttoncontrol's size. So change the titlebar's width accordingly.
        internal void AppTitleBarLoaded(object sender, RoutedEventArgs e)
        {
            _setRegionsForCustomTitleBar(sender);
        }

        internal void AppTitleBarSizeChanged(object sender, SizeChangedEventArgs e)
        {
            _setRegionsForCustomTitleBar(sender);
        }

        private void _setRegionsForCustomTitleBar(object sender)
        {
            var element = sender as FrameworkElement;
            if(element != null)
            {
                // AppTitleBar is resized whatever the sender is; a 1000-wide element with a
                // 160-wide ButtonControl gives a title bar width of 840.
                AppTitleBar.Width = element.ActualWidth - ButtonControl.ActualWidth;
            }
        }

        public void InitialHelloAgainTitle()
        {
            TitleBarViewModel.InitialHelloAgainTitle();
        }
        public bool IsBackButtonEnabled { 
            get => isBackButtonEnabled;
            set
            {
                isBackButtonEnabled = value;
                // Notification is raised on every set, even when the value does not change.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsBackButtonEnabled)));
            }
        }

        private bool isBackButtonEnabled; 

        internal void BackButton_Click()
        {
            // Clicks while the back button is disabled are ignored.
            if (IsBackButtonEnabled)
            {
                WindowHelper._webView2.GoBack();
            }
        }

        internal async void RefreshButton_Click()
        {
            // Waiting here ensures CoreWebView2 is initialized before Reload is called.
            await WindowHelper._webView2.EnsureCoreWebView2Async();
            WindowHelper._webView2.Reload();
        }

        private void SolroLinIconButton_Click(object sender, RoutedEventArgs e)
        {
            WindowHelper._webView2.CoreWebView2.Navigate(Constants.LI_DOMAIN);
        }

        internal async Task DeveloperSettings_Click()
        {
            // WinUI content dialogs need a XamlRoot to appear, so the dialog takes this control's.
            var dialog = new DeveloperDialog
            {
                XamlRoot = this.Content.XamlRoot
            };

            await dialog.ShowAsync();
        }


        internal void setTaskBarIcon(bool withNotification = false, AppWindow? window = null)
        {
            var asset = withNotification ? "taskbarWithNoti.ico" : "taskbar.ico";
            var InstalledLocation = Package.Current.InstalledLocation.Path;
            var path = Path.Combine(InstalledLocation, "Assets/" + asset);

            if(window == null)
            {
                // With no window passed in, the app window of the active window is used.
                window = WindowHelper.GetAppWindowForCurrentWindow(WindowHelper._activeWindow);
            } 

            window.SetIcon(path);

            // The in-bar image loads the same asset by ms-appx URI so it matches the window icon.
            IconButtonImage.Source = new BitmapImage(new Uri("ms-appx:///Assets/" + asset));
        }

        internal Visibility DeveloperModeVisibilityConverter()
        {
            if (!IsDeveloperSettingsEnabled)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }


    }
} 
