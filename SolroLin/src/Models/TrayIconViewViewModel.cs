/*
 * Backs the tray icon settings with generated observable properties for the auto-launch checkbox,
 * whether that option is enabled, and the guest notification checkbox. Startup state is read
 * asynchronously into a static field shared by all instances, and ToggleAutoLaunch switches on
 * that field. Unless the user has already chosen, the auto-launch default follows a guest lix
 * treatment. The guest notification setting is kept in local settings and defaults to on, and
 * toggling it registers or deregisters guest push tokens. The class can also copy diagnostic text
 * to the clipboard and copy logs to Downloads.
 */
using System;
using System.Threading.Tasks;
using ShareLib.Interfaces;
using ShareLib.Services;
using WindowsLix;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolroLin.Interfaces;
using Windows.ApplicationModel;
using ShareLib.Utils;
using System.Runtime.InteropServices;
using SolroLin.Helpers;
using Windows.ApplicationModel.DataTransfer;
using System.Diagnostics;

namespace SolroLin.Models
{
    public partial class TrayIconViewViewModel : ObservableObject
    {
        private readonly IStartupTaskService _startupTaskService;
        private GuestLixManager guestLixManager;
        private IPushNotificationService _pushNotificationService;

        [ObservableProperty]
        private bool _isAutoLaunchChecked;

        /// <summary>
        /// Null until GetLaunchState stores the awaited state; a null value matches no case in
        /// ToggleAutoLaunch.
        /// </summary>
        private static StartupTaskState? _startupState = null;

        private IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();

        [ObservableProperty]
        private bool _enabledAutoLaunchOption = true;

        [ObservableProperty]
        private bool _isEnableGuestNotificationChecked = true;

        public TrayIconViewViewModel(IStartupTaskService startupTaskService, IPushNotificationService pushNotificationService, IApplicationLocalSettingsService? applicationLocalSettingsService = null)
        {
            _startupTaskService = startupTaskService;
            guestLixManager = Ioc.Default.GetService<GuestLixManager>();
            _pushNotificationService = pushNotificationService;
            if (applicationLocalSettingsService != null)
            {
                _applicationLocalSettingsService = applicationLocalSettingsService;
            }
            // The returned task is discarded, so any exception inside GetLaunchState stays in that
            // task and is never observed here.
            GetLaunchState();
            // Runs synchronously, so the guest checkbox is correct as soon as the constructor
            // returns.
            SetGuestNotificationSettingValue();
        }

        /// <summary>
        /// The shared _startupState is first set here, so ToggleAutoLaunch does nothing until this
        /// has run. The constructor does not await it, so the checkbox fields fill in after
        /// construction returns.
        /// </summary>
        public async Task GetLaunchState()
        {
            // Read before the await so that every auto-launch event path can report the bucket.
            string lixTreatmentValue = guestLixManager.GetTreatment(LixDefinition.LIX_DEVICE_AUTO_LAUNCH, true);

            _startupState = await _startupTaskService.GetStartupTaskState();
            // Here the system state already reflects a choice, and the checkbox mirrors it. For
            // example, DisabledByUser sets both IsAutoLaunchChecked and EnabledAutoLaunchOption to
            // false, greying the option out.
            if (_startupState == StartupTaskState.Enabled || _startupState == StartupTaskState.DisabledByUser)
            {
                IsAutoLaunchChecked = _startupState == StartupTaskState.Enabled;
                EnabledAutoLaunchOption = IsAutoLaunchChecked;
                TrackingHelper.FireAutoLaunchEvent("NO APPLY", lixTreatmentValue);
                return;
            }

            // Reached only for states other than Enabled and DisabledByUser. If the user has
            // recorded a choice (true), the fields keep their initial values (unchecked, option
            // enabled) and no event fires.
            var useSetting = _startupTaskService.IsUserOverrideStartupSetting();
            if (useSetting == false || useSetting == null)
            {
                // ToString on the nullable enum gives its name, for example "Disabled".
                TrackingHelper.FireAutoLaunchEvent(_startupState.ToString(), lixTreatmentValue);
                // The "control" treatment keeps auto-launch off and disables the option; any other
                // treatment turns it on.
                if (lixTreatmentValue == "control")
                {
                    IsAutoLaunchChecked = false;
                    EnabledAutoLaunchOption = false;
                }
                else
                {
                    IsAutoLaunchChecked = true;
                    EnabledAutoLaunchOption = true;
                    // This is fire-and-forget, and it has an effect only when _startupState is
                    // Disabled. Other states, such as DisabledByPolicy, fall through the switch
                    // unchanged. This default is not the user's choice, so none is recorded.
                    _ = ToggleAutoLaunch(true, false);
                }
            }
        }

        /// <summary>
        /// Only Disabled→enable and Enabled→disable act, and each call from the user (byUser)
        /// records the user's choice so GetLaunchState will not reapply the default later. Every
        /// other state or request is a no-op.
        /// </summary>
        public async Task ToggleAutoLaunch(bool enable, bool byUser = true)
        {
            switch (_startupState)
            {
                case StartupTaskState.Disabled:
                    // Task is disabled but can be enabled.
                    if (enable)
                    {
                        // The returned state may be something other than Enabled. The checkbox and
                        // the stored state follow that actual result, so the next toggle switches
                        // on it.
                        var newState = await _startupTaskService.EnableStartupTask();
                        IsAutoLaunchChecked = newState == StartupTaskState.Enabled;
                        _startupState = newState;
                        if (byUser)
                        {
                            _startupTaskService.SetUserOverrideStartupSetting(UserChoice.EnabledByUser);
                        }
                    }
                    break;
                case StartupTaskState.Enabled:
                    if (!enable)
                    {
                        // The disable call is not awaited; the checkbox and stored state change at
                        // once. The DisabledByUser choice is stored whatever byUser is.
                        _startupTaskService.DisableStartupTask();
                        IsAutoLaunchChecked = false;
                        _startupState = StartupTaskState.Disabled;
                        _startupTaskService.SetUserOverrideStartupSetting(UserChoice.DisabledByUser);
                    }

                    break;
            }
        }

        public void CopyAppinfoToClipboard()
        {
            try
            {
                string appInfo = $"App Version: {DeviceUtil.GetAppVersion()}";
                appInfo += "\nBuilt Configuration: Release";
                string locale = TrackingLib.Payloads.TrackingPayloads.GetInterfaceLocale();
                appInfo += $"\nLocale: {locale}";
                string osDescription = RuntimeInformation.OSDescription;
                string osArchitecture = RuntimeInformation.OSArchitecture.ToString();
                appInfo += $"\nOS Version: {osDescription} - {osArchitecture}";
                // This throws if no WebView2 has been assigned. The catch below then ends the
                // method and nothing reaches the clipboard.
                string webView2Version = WindowHelper._webView2.CoreWebView2.Environment.BrowserVersionString;
                appInfo += $"\nWebView2 Version: {webView2Version}";
                string dotnetVersion = RuntimeInformation.FrameworkDescription;
                appInfo += $"\nNET: {dotnetVersion}";

                DataPackage dataPackage = new DataPackage();
                dataPackage.SetText(appInfo);
                Clipboard.SetContent(dataPackage);
            }
            catch (Exception)
            {
                // Any failure while building the text or setting the clipboard leaves the
                // clipboard unchanged and is not reported.
                return;
            }
        }

        public void OpenDownloadableLogsFolder()
        {
            try
            {
                var logService = Ioc.Default.GetRequiredService<LogService>();
                logService.CopyToDownloads();

                string userProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                // The folder opened is the literal Downloads path under the user profile, which is
                // where CopyToDownloads is expected to write.
                string downloadsFolder = userProfile + @"\Downloads\";
                Process.Start("explorer.exe", downloadsFolder);
            }
            catch (Exception)
            {
                return;
            }
        }

        public void SetGuestNotificationSettingValue()
        {
            bool? enable = (bool?)_applicationLocalSettingsService.GetLocalSetting("GuestPushNotificationSetting");
            // A missing setting counts as enabled, and a stored value is used as is: null gives
            // true, false gives false.
            IsEnableGuestNotificationChecked = !enable.HasValue || enable.Value;
            // Writing the value back stores the default on first run, so later reads find a value.
            _applicationLocalSettingsService.SetLocalSetting("GuestPushNotificationSetting", IsEnableGuestNotificationChecked);
        }

        public void ToggleEnableGuestNotification(bool enable)
        {
            _applicationLocalSettingsService.SetLocalSetting("GuestPushNotificationSetting", enable);
            if (enable)
            {
                // When a member is logged in, only the setting is saved and no guest tokens are
                // registered.
                if (!Services.LoginService.IsLoggedIn)
                {
                    _pushNotificationService.RegisterPushTokens(false);
                }
                IsEnableGuestNotificationChecked = true;
            }
            else
            {
                // Guest tokens are deregistered whether or not a member is logged in.
                _pushNotificationService.DeRegisterGuestPushTokens(GuestPushDeRegisterApiInput.DeRegisterGuestTokenReason.TOGGLE_SETTING_OFF);
                IsEnableGuestNotificationChecked = false;
            }
        }
    }
}
