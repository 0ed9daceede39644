/*
 * Backs a tray icon control. The constructor resolves its view models and a treatment manager from
 * the service container, then removes menu flyout items whose experiment treatments come back as
 * "control". Removed items are kept in a name-keyed dictionary so that ToggleVisibilityItem can
 * put them back later, which the PropertyChanged handler does for the AutoLaunch item. Menu
 * actions are command properties that forward to the view models, open a link, activate the main
 * window or end the process.
 */
using System;
using System.ComponentModel;
using H.NotifyIcon;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Input;
using System.Collections.Generic;

using CommunityToolkit.Mvvm.DependencyInjection;
using SolroLin.Models;
using SolroLin.ViewModels;
using System.Diagnostics;
using System.Windows.Input;
using Windows.System;
using WindowsLix;
using Microsoft.UI.Xaml;

namespace SolroLin;
public sealed partial class TrayIconView : UserControl
{
    public TrayIconViewViewModel ViewModel { get; set; }
    private GuestLixManager? _guestLixManager { get; set;}
    private CrashReportDialogViewModel? _crashReportDialogViewModel { get; set;}

    /// <summary>
    /// Flyout items taken out of the menu, keyed by element Name. Entries stay here after an item
    /// is shown again, so a later hide finds the same instance.
    /// </summary>
    private Dictionary<string, object> removeItems = new Dictionary<string, object>();

    public TrayIconView()
    {
        InitializeComponent();
        // The ! only silences nullability warnings, so a service that isn't registered would leave
        // the field null.
        ViewModel = Ioc.Default.GetService<TrayIconViewViewModel>()!;
        _crashReportDialogViewModel = Ioc.Default.GetService<CrashReportDialogViewModel>()!;
        _guestLixManager = Ioc.Default.GetService<GuestLixManager>()!;

        // hide TroubleshootMenu in advanced menu
        if (_guestLixManager!.GetTreatment(LixDefinition.LIX_DEVICE_TROUBLESHOOTING_MENU, true) == "control")
        {
            // The position argument is ignored when hiding.
            ToggleVisibilityItem("TroubleshootMenu", false, 0);
        }

        // Hide optional push notification toggling unless there's an experiment running
        if (_guestLixManager!.GetTreatment(LixDefinition.LIX_GUEST_PUSH_NOTIFICATION, false) == "control"
        && _guestLixManager!.GetTreatment(LixDefinition.LIX_GUEST_RELOGIN_PUSH_NOTIFICATION, false) == "control")
        {
            // The item is hidden only when both treatments are "control". If either one returns
            // anything else, the item stays.
            ToggleVisibilityItem("EnableGuestNotification", false, 0);
        }

        // The handler is subscribed after the initial hiding, so AutoLaunch visibility changes
        // only on later property notifications.
        ViewModel.PropertyChanged += ViewModel_PropertyChanged;
    }

    internal void SetNotificationTray()
    {
        // The icon image switches between two asset files. ClearNotificationTray restores the
        // plain one.
        TrayIcon.IconSource = new BitmapImage(new Uri("ms-appx:///Assets/taskbarWithNoti.ico"));
    }

    internal void ClearNotificationTray()
    {
        TrayIcon.IconSource = new BitmapImage(new Uri("ms-appx:///Assets/taskbar.ico"));
    }

    private void ToggleVisibilityItem(string name, bool show, int position = 0)
    {
        // The first item whose Name matches is the one that gets stored, and only when hiding.
        foreach (MenuFlyoutItemBase item in TrayItemMenuFlyout.Items)
        {
            if (item is FrameworkElement element && element.Name == name)
            {
                // Store the item while it's visible
                if (show)
                {
                    break;
                }
                else
                {
                    // TryAdd keeps whatever instance was stored first for this name and ignores
                    // later ones.
                    removeItems.TryAdd(name, item);
                }
                // The loop exits before the collection is changed, because removing from Items
                // while it is being enumerated would break the foreach.
                break;
            }
        }

        // Hide or show the Item using its name
        if (removeItems.ContainsKey(name) && removeItems[name] != null)
        {
            // Showing inserts the stored item at position, for example 0 puts it at the top of the
            // flyout. A name that was never hidden has no entry, so the call does nothing.
            if (show)
            {
                TrayItemMenuFlyout.Items.Insert(position, (MenuFlyoutItemBase)removeItems[name]);
            }
            else
            {
                TrayItemMenuFlyout.Items.Remove((MenuFlyoutItemBase)removeItems[name]);
            }
        }
    }

    internal void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Only changes to EnabledAutoLaunchOption are handled. Notifications for other properties
        // are ignored.
        if (e.PropertyName == nameof(ViewModel.EnabledAutoLaunchOption))
        {
            ToggleVisibilityItem("AutoLaunch", ViewModel.EnabledAutoLaunchOption, 0);
        }
    }

    private ICommand RefreshPanel
    {
        get
        {
            // Each read of this property builds a new command with its own handler. The other
            // command properties below follow the same pattern.
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                ViewModel.GetLaunchState();
            };
            return command;
        }
    }

    private ICommand RestoreWindow
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                // The ?. chain gives null if Current isn't an App or m_window is unset, and then
                // nothing is activated.
                var window = ((App?)App.Current)?.m_window;
                window?.Activate();
            };
            return command;
        }
    }

    private ICommand ExitApp
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                // The tray icon is disposed first because Kill ends the process at once, and no
                // code after it runs.
                TrayIcon?.Dispose();
                Process.GetCurrentProcess().Kill();
            };
            return command;
        }
    }

    private ICommand StartupToggle
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                // Passes the opposite of the current checked state, so each call flips
                // auto-launch.
                ViewModel.ToggleAutoLaunch(!ViewModel.IsAutoLaunchChecked);
            };
            return command;
        }
    }

    private ICommand ToggleAutoSubmitCrashLog
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                _crashReportDialogViewModel!.ToggleAutoSubmitCrashLog();
            };
            return command;
        }
    }

    private ICommand GoToIssue
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                // The discard starts the launch without awaiting it, so its result and any failure
                // are not observed here.
                _ = Launcher.LaunchUriAsync(new Uri(Constants.LI_BUG_REPORT));
            };
            return command;
        }
    }

    private ICommand CopyAppInfo
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                ViewModel.CopyAppinfoToClipboard();
            };
            return command;
        }
    }


    private ICommand OpenDownloadableLogs
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                ViewModel.OpenDownloadableLogsFolder();
            };
            return command;
        }
    }

    private ICommand EnableGuestNotificationToggle
    {
        get
        {
            var command = new XamlUICommand();
            command.ExecuteRequested += (sender, e) =>
            {
                // Same flip pattern as StartupToggle: the negated checked state is passed on.
                ViewModel.ToggleEnableGuestNotification(!ViewModel.IsEnableGuestNotificationChecked);
            };
            return command;
        }
    }
}
