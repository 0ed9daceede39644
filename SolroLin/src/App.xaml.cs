/*
 * Runs the app as a single instance and routes every launch, protocol link, notification click and
 * power event into one window that hosts a WebView2. The constructor fills the service container
 * and then installs crash handlers that resolve LogService from it. OnLaunched either forwards the
 * activation to the already running "main" instance and exits, or resolves the managers,
 * subscribes the activation, notification and power handlers and builds the window. Later
 * navigation goes through the window's DispatcherQueue, which sets the WebView source, and Win32
 * ShowWindow and SetForegroundWindow bring the window to the front. Crash handlers count a metric,
 * write a log, and either send a report or record in local settings that a crash popup is due.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.Json;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using CommunityToolkit.WinUI.UI.Controls;
using SolroLin.Helpers;
using SolroLin.Interfaces;
using SolroLin.Models;
using SolroLin.Services;
using SolroLin.Utils;
using SolroLin.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.Windows.AppLifecycle;
using Microsoft.Windows.AppNotifications;
using WindowsLix;
using CommunityToolkit.Mvvm.DependencyInjection;
using Lego.Interfaces;
using Lego;
using Microsoft.Extensions.DependencyInjection;
using ShareLib.Services;
using ShareLib.Interfaces;
using ShareLib.Utils;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.UI.WindowsAndMessaging;
using WinRT.Interop;
using Windows.Foundation;
using Microsoft.UI.Dispatching;
using Windows.ApplicationModel.Activation;
using static SolroLin.Constants;


namespace SolroLin
{
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Assigned in OnLaunched after the single-instance check, so these stay null in a process
        /// that redirects its activation and exits.
        /// </summary>
        private AuthLixManager authLixManager;
        private GuestLixManager guestLixManager;
        private IPushNotificationService pushNotificationService;
        private LogService logService;
        /// <summary>
        /// The only window, created once in OnLaunched; every later activation, notification click
        /// and deep link reuses it.
        /// </summary>
        internal Window m_window;
        /// <summary>
        /// Static and created eagerly so the crash handler can read and write settings without the
        /// container; it holds the autoSendCrashReport and hasErrorBefore keys.
        /// </summary>
        private static IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();
        public App()
        {
            this.InitializeComponent();
            // One definition object is passed to both the auth and the guest manager below.
            var lixDefinition = new LixDefinition();
            // Must run before OnException, because OnException resolves LogService from this
            // container.
            Ioc.Default.ConfigureServices(
                    new ServiceCollection()
                        .AddSingleton<IStartupTaskService, StartupTaskService>()
                        .AddSingleton<CookieService>()
                        .AddSingleton<IPushNotificationService, PushNotificationService>()
                        .AddSingleton<IRequestService, RequestService>()
                        .AddSingleton<PositiveActionService>()
                        .AddSingleton<TrayIconViewViewModel>()
                        .AddSingleton<TitleBarViewModel>()
                        .AddSingleton<CrashReportDialogViewModel>()
                        .AddSingleton<DeveloperGeneralViewModel>()
                        .AddSingleton<DeveloperLixViewModel>()
                        .AddSingleton<ILego, LegoAPI>()
                        .AddSingleton(provider =>
                        {
                            return new AuthLixManager(lixDefinition, LI_DOMAIN);
                        })
                        .AddSingleton(provider =>
                        {
                            return new GuestLixManager(lixDefinition, LI_DOMAIN);
                        })
                        .AddSingleton(provider =>
                        {
                            return new LogService(Windows.ApplicationModel.Package.Current.DisplayName);
                        })
                        .BuildServiceProvider()
                );

            new IngraphHelper();
            // Installed in the constructor, so exceptions thrown during OnLaunched are already
            // logged.
            OnException();
        }

        /// <summary>
        /// Invoked when the application is launched.
        /// </summary>
        /// <param name="args">Details about the launch request and process.</param>
        protected async override void OnLaunched(Microsoft.UI.Xaml.LaunchActivatedEventArgs args)
        {
            // Application has been activated
            var mainInstance = Microsoft.Windows.AppLifecycle.AppInstance.FindOrRegisterForKey("main");
            // Only the first process to register the "main" key is current; a second launch sends
            // its activation to the first process, where OnActivated receives it.
            if (!mainInstance.IsCurrent)
            {
                // Redirect the activation (and args) to the "main" instance, and exit.
                var activatedEventArgs = GetActivatedEventArgs();
                await mainInstance.RedirectActivationToAsync(activatedEventArgs);
                // Ends the secondary process so it never resolves services or creates a second
                // window.
                Process.GetCurrentProcess().Kill();
                return;
            }

            authLixManager = Ioc.Default.GetService<AuthLixManager>();

            guestLixManager = Ioc.Default.GetService<GuestLixManager>();

            // The handler is a static event, so the auth manager stays subscribed for the life of
            // the app.
            DeveloperGeneralViewModel.IsDeveloperModeOnChanged += authLixManager.OnIsDeveloperModeOnChanged;

            EnableAppNotificationSupport();

            pushNotificationService = Ioc.Default.GetService<IPushNotificationService>();

            PowerNotificationService.PowerNotificationRegistration();
            PowerNotificationService.PowerNotificationEventHandler += OnPowerNotification;

            // Register for further instances to get activated
            AppInstance.GetCurrent().Activated += OnActivated;

            // Null when reading the arguments throws a COMException; the null-conditional checks
            // below then treat the launch as a plain launch.
            var eventArgs = GetActivatedEventArgs();
            // Check if activated via URI, and get the URI if available
            if (eventArgs?.Kind == ExtendedActivationKind.Protocol && eventArgs.Data is ProtocolActivatedEventArgs)
            {
                var protocolArgs = eventArgs.Data as Windows.ApplicationModel.Activation.ProtocolActivatedEventArgs;
                var uri = protocolArgs.Uri.ToString();
                if (uri.StartsWith(SOLROLIN_URI_PREFIX))
                {
                    uri = uri.Replace(SOLROLIN_URI_PREFIX, $"{LI_DOMAIN}/");
                }
                // A protocol launch always shows its window at once and skips the hidden-startup
                // check below.
                m_window = WindowHelper.CreateWindow(uri);
                m_window.Activate();
                return;
            }

            m_window = WindowHelper.CreateWindow(
                LI_DOMAIN);
            // The window is created but never activated for a startup-task launch under treatment
            // "v2" when the user has made no startup choice of their own, so the app starts hidden.
            // A later launch shows it through OnActivated.
            if (Ioc.Default.GetService<IStartupTaskService>().IsUserOverrideStartupSetting() != true
                && guestLixManager.GetTreatment(LixDefinition.LIX_DEVICE_AUTO_LAUNCH, false) == "v2"
                && eventArgs?.Kind == ExtendedActivationKind.StartupTask)
            {
                return;
            }
            m_window.Activate();
        }
        protected void OnActivated(object sender, AppActivationArguments eventargs)
        {
            //Na-activate app if the apps hasn't been terminated
            if (eventargs.Kind == ExtendedActivationKind.Launch)
            {
                BringAppToForeground();
                return;
            }
            else if (eventargs.Kind == ExtendedActivationKind.Protocol && eventargs.Data is ProtocolActivatedEventArgs)
            {
                var protocolArgs = eventargs.Data as Windows.ApplicationModel.Activation.ProtocolActivatedEventArgs;
                var uri = protocolArgs.Uri;
                var uriString = uri.ToString();
                if (uriString.StartsWith(SOLROLIN_URI_PREFIX))
                {
                    uriString = uriString.Replace(SOLROLIN_URI_PREFIX, $"{LI_DOMAIN}/");
                    OpenUriInWebViewAndBringToForeground(uriString);
                    return;
                }
                CheckUserLoggedInAndHandleDeeplink(uri);
            }
        }
        private AppActivationArguments GetActivatedEventArgs()
        {
            try
            {
                return AppInstance.GetCurrent().GetActivatedEventArgs();
            }
            catch (COMException)
            {
                return null;
            }
        }
        private void OnPowerNotification(object sender, uint[] powerState)
        {
            //https://learn.microsoft.com/en-us/windows/win32/api/winuser/ns-winuser-power_data_block
            //https://learn.microsoft.com/en-us/windows/win32/api/winnt/ne-winnt-power_monitor_req
            if (powerState[1] == (uint)PowerNotificationService.PowerStatusConstants.PBT_APMRESUMESUSPEND)
            {
                HandlePushTokenRegisterationForPowerNotification(
                    LoginService.IsLoggedIn,
                    true);
                return;
            }
            if (powerState[1] == (uint)PowerNotificationService.PowerStatusConstants.PBT_APMSUSPEND)
            {
                HandlePushTokenRegisterationForPowerNotification(
                    LoginService.IsLoggedIn,
                    false);
            }
        }
        /// <summary>
        /// Async void because it is started from an event handler; the treatment is read only after
        /// ForceSync completes, so it reflects the synced state.
        /// </summary>
        private async void HandlePushTokenRegisterationForPowerNotification(bool isLoggedIn, bool shouldRegister)
        {
            if (!isLoggedIn)
                return;
            await authLixManager.ForceSync();
            // When the treatment is anything other than "enabled", nothing is registered or
            // deregistered.
            if (authLixManager.GetTreatment(LixDefinition.LIX_MEMBER_PUSH_NOTIFICATION, true) == "enabled")
            {
                if (shouldRegister)
                {
                    pushNotificationService.RegisterPushTokens(true);
                    return;
                }
                pushNotificationService.DeRegisterMemberPushTokens();
            }
        }
        private void CheckUserLoggedInAndHandleDeeplink(System.Uri uri)
        {
            // Activation handlers can run off the UI thread, so the WebView is touched only inside
            // the window's dispatcher queue.
            m_window.DispatcherQueue.TryEnqueue(() =>
            {
                var canvas = m_window.Content as FrameworkElement;
                // Depends on an element named "LiWebView" inside the window content.
                var liWebView = (WebView2)canvas.FindName("LiWebView");
                // Users who are not logged in get the link in the default browser instead of the
                // app.
                if (!LoginService.IsLoggedIn)
                {
                    AppUtil.OpenUriInDefaultBrowser(uri);
                    return;
                }
                liWebView.Source = new Uri(uri.ToString());
                m_window.Activate();
                BringAppToForeground();
            });
        }
        private void EnableAppNotificationSupport()
        {
            // Without support, only the metric is recorded and OnNotificationInvoked is never
            // subscribed.
            if (!AppNotificationManager.IsSupported())
            {
                IngraphHelper.fireCounterIngraphMetric(IngraphHelper.IngraphMetrics.PUSH_NOT_SUPPORTED);
                return;
            }
            var notificationManager = AppNotificationManager.Default;
            // The click handler is attached before Register, as the notification API expects.
            notificationManager.NotificationInvoked += OnNotificationInvoked;
            notificationManager.Register();
        }
        private void OnNotificationInvoked(AppNotificationManager sender, AppNotificationActivatedEventArgs args)
        {
            var notificationArgs = args.Arguments;
            // The message event fires whenever a flock id is present, whether or not a uri key is
            // also given.
            if (notificationArgs.TryGetValue(NOTIFICATION_FLOCK_ID_KEY, out string flockId))
            {
                pushNotificationService.FireMessageActionEvent(flockId);
            }
            // Falls back to the notifications page when the "uri" key is missing or not absolute;
            // for example, "/feed" fails the absolute parse.
            var uri = NOTIFICATION_URL;
            if (notificationArgs.TryGetValue(NOTIFICATION_URI_KEY, out string uriString) && Uri.TryCreate(uriString, UriKind.Absolute, out Uri parsedUri))
            {
                uri = parsedUri.ToString();
            }
            OpenUriInWebViewAndBringToForeground(uri);
        }
        private void OpenUriInWebViewAndBringToForeground(string uri)
        {
            // Unlike the deep-link path, BringAppToForeground is called outside the queued work,
            // so it can run before the navigation happens.
            m_window.DispatcherQueue.TryEnqueue(() =>
            {
                var canvas = m_window.Content as FrameworkElement;
                var liWebView = (WebView2)canvas.FindName("LiWebView");
                liWebView.Source = new Uri(uri);
                m_window.Activate();
            });
            BringAppToForeground();
        }

        /// <summary>
        /// ShowWindow is needed for a window that started hidden and was never activated;
        /// SetForegroundWindow then gives it focus.
        /// </summary>
        private void BringAppToForeground()
        {
            var windowHandle = (HWND)WindowNative.GetWindowHandle(m_window);
            PInvoke.ShowWindow(windowHandle, SHOW_WINDOW_CMD.SW_SHOW);
            PInvoke.SetForegroundWindow(windowHandle);
        }

        private void OnException()
        {
            logService = Ioc.Default.GetService<LogService>();
            string message = "";
            string name = "";
            // Read once here and put into every crash log name.
            var version = DeviceUtil.GetAppVersion();
            TaskScheduler.UnobservedTaskException += (sender, e) =>
            {
                name = $"UnobservedTaskException - {version}";
                message = e.Exception.ToString();
                ExceptionHandler(logService, name, message);
            };

            UnhandledException += (sender, e) =>
            {
                // An H.NotifyIcon failure is matched either by exception source or by text, and is
                // only logged, with no metric, report or settings change.
                if (e.Exception.Source?.Contains("H.NotifyIcon") == true || e.Exception.ToString().Contains("H.NotifyIcon"))
                {
                    name = $"NotifyIconException - {version}";
                    message = $"Exception in NotifyIcon: {e.Exception}\nMessage:{e.Message}";
                    logService.WriteLog(name, message);
                    //Do not handle this error
                    return;
                }
                name = $"UnhandledException - Potential in UI thread - {version}";
                message = $"Exception: {e.Exception}\nMessage:{e.Message}";
                ExceptionHandler(logService, name, message);
            };
            AppDomain.CurrentDomain.UnhandledException += (sender, e) =>
            {
                name = $"AppDomainException - {version}";
                message = e.ExceptionObject.ToString();
                ExceptionHandler(logService, name, message);
            };
        }
        /// <summary>
        /// With autoSendCrashReport stored as true, a report is sent with the guest treatments and
        /// hasErrorBefore is set to false; when the setting is missing, false, or not a bool ("as
        /// bool?" gives null), hasErrorBefore is set to true.
        /// </summary>
        private void ExceptionHandler(LogService logservice, string name, string message)
        {
            IngraphHelper.fireCounterIngraphMetric(IngraphHelper.IngraphMetrics.FATAL_ERROR);
            logservice.WriteLog(name, message);

            var showPopUpOnCrash = true;
            var autoSendCrashReport = _applicationLocalSettingsService.GetLocalSetting("autoSendCrashReport") as bool?;
            if (autoSendCrashReport == true)
            {
                logservice.CTAReport(TrackingHelper.FireMobileApplicationErrorEvent, Ioc.Default.GetRequiredService<GuestLixManager>().GetTreatments().ToDictionary(item => item.Key, item => item.Value.Treatment));
                showPopUpOnCrash = false;
            }
            _applicationLocalSettingsService.SetLocalSetting("hasErrorBefore", showPopUpOnCrash);
        }
    }
}
