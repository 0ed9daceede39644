/*
 * Application entry object. The constructor registers the shared services as singletons in the
 * default Ioc container and installs process-wide exception handlers. OnLaunched keeps a single
 * instance keyed "main": a second process forwards its activation and kills itself. The remaining
 * instance wires Lix, app notifications, power events and later activations, then opens the main
 * window at a protocol target or the site home. Deep links, toast clicks and resume/suspend events
 * all act on the one window m_window, whose content must contain a WebView2 named "LiWebView".
 * Crashes are counted and logged, then either auto-reported or recorded in local settings so a
 * dialog can be shown.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using Lego;
using Lego.Interfaces;
using SolroLin.Helpers;
using SolroLin.Interfaces;
using SolroLin.Models;
using SolroLin.Services;
using SolroLin.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;
using ShareLib.Interfaces;
using ShareLib.Services;
using ShareLib.Utils;
using System;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using Windows.ApplicationModel.Activation;
using WindowsLix;
using WindowsLix.Services;

namespace SolroLin
{
    // To learn more about WinUI, the WinUI project structure,
    // and more about our project templates, see: http://aka.ms/winui-project-info.
    /// <summary>
    /// Provides application-specific behavior to supplement the default Application class.
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Resolved from the container in OnLaunched and null before that, so the power and
        /// notification paths rely on OnLaunched having run.
        /// </summary>
        private WindowsLix.AuthLixManager authLixManager;
        private WindowsLix.GuestLixManager guestLixManager;

        private IPushNotificationService pushNotificationService;

        private IStartupTaskService _startupTaskService;

        private LogService logService;

        /// <summary>
        /// Created in OnLaunched; every deep-link and notification helper posts work to this
        /// window's DispatcherQueue.
        /// </summary>
        internal Window m_window;

        /// <summary>
        /// Initializes the singleton application object.  This is the first line of authored code
        /// executed, and as such is the logical equivalent of main() or WinMain().
        /// </summary>
        public App()
        {
            this.InitializeComponent();

            var lixDefinition = new LixDefinition();

            // CommunityToolkit allows ConfigureServices only once per Ioc instance. Every
            // registration here is a singleton, and both Lix managers share one LixDefinition and
            // the same base domain.
            Ioc.Default.ConfigureServices(new ServiceCollection()
            .AddSingleton<IStartupTaskService, StartupTaskService>()
            .AddSingleton<AuthLixManager>(provider => new AuthLixManager(lixDefinition, Constants.LI_DOMAIN))
            .AddSingleton<GuestLixManager>(provider => new GuestLixManager(lixDefinition, Constants.LI_DOMAIN))
            .AddSingleton<ILego, LegoAPI>()
            .AddSingleton<LogService>(provider => new LogService(Windows.ApplicationModel.Package.Current.DisplayName))
            .AddSingleton<IPushNotificationService, PushNotificationService>()
            .AddSingleton<DeveloperLixViewModel>()
            .AddSingleton<DeveloperGeneralViewModel>()
            .AddSingleton<CrashReportDialogViewModel>()
            .AddSingleton<TitleBarViewModel>()
            .AddSingleton<IRequestService, RequestService>()
            .AddSingleton<TrayIconViewViewModel>()
            .AddSingleton<CookieService>()
            .AddSingleton<PositiveActionService>()
            .BuildServiceProvider());

            // The new object is discarded, so only its constructor's effects matter here.
            new IngraphHelper();
            // Must follow ConfigureServices, because OnException resolves LogService from the
            // container.
            OnException();
        }

        /// <summary>
        /// Invoked when the application is launched normally by the end user.  Other entry points
        /// will be used such as when the application is launched to open a specific file.
        /// </summary>
        /// <param name="args">Details about the launch request and process.</param>
        protected async override void OnLaunched(Microsoft.UI.Xaml.LaunchActivatedEventArgs args)
        {
            // The first process to register "main" becomes current; any later process forwards its
            // activation arguments to it.
            var instance = AppInstance.FindOrRegisterForKey("main");
            if (!instance.IsCurrent)
            {
                var redirectArgs = GetActivatedEventArgs();
                await instance.RedirectActivationToAsync(redirectArgs);
                // Ending the process right after redirecting keeps the second process from
                // creating its own window.
                Process.GetCurrentProcess().Kill();
                return;
            }
            authLixManager = Ioc.Default.GetService<AuthLixManager>();
            guestLixManager = Ioc.Default.GetService<GuestLixManager>();
            DeveloperGeneralViewModel.IsDeveloperModeOnChanged += authLixManager.OnIsDeveloperModeOnChanged;

            EnableAppNotificationSupport();
            pushNotificationService = Ioc.Default.GetService<IPushNotificationService>();

            PowerNotificationService.PowerNotificationRegistration();
            PowerNotificationService.PowerNotificationEventHandler += OnPowerNotification;

            // Activations forwarded by later processes arrive in OnActivated through this
            // subscription.
            AppInstance.GetCurrent().Activated += OnActivated;
            var activatedArgs = GetActivatedEventArgs();

            if (activatedArgs?.Kind == ExtendedActivationKind.Protocol && activatedArgs.Data is ProtocolActivatedEventArgs)
            {
                var protocolArgs = activatedArgs.Data as ProtocolActivatedEventArgs;
                var startIntent = protocolArgs.Uri.ToString();
                if (startIntent.StartsWith("solrolin://"))
                {
                    startIntent = startIntent.Replace("solrolin://", "https://www.proapp.example/");
                }
                m_window = WindowHelper.CreateWindow(startIntent);
                m_window.Activate();
                return;
            }

            m_window = WindowHelper.CreateWindow(Constants.LI_DOMAIN);

            _startupTaskService = Ioc.Default.GetService<IStartupTaskService>();
            var isUserOverride = _startupTaskService.IsUserOverrideStartupSetting();
            // launched at sign-in without the user changing the startup setting: stay hidden
            if (isUserOverride == false || !isUserOverride.HasValue)
            {
                // The window stays hidden only when all three conditions hold: the override is
                // false or null, the treatment is "v2", and the launch came from the startup task.
                // A normal launch, or treatment "v1", reaches Activate below.
                if (guestLixManager.GetTreatment("windows.app.device.auto-launch") == "v2" &&
                    activatedArgs?.Kind == ExtendedActivationKind.StartupTask)
                {
                    return;
                }
            }

            m_window.Activate();
        }

        /// <summary>
        /// Plain launches only bring the existing window forward. Custom-scheme URIs are rewritten
        /// and opened in the web view, while other protocol URIs first go through the login check.
        /// </summary>
        protected void OnActivated(object sender, AppActivationArguments eventargs)
        {
            if (eventargs.Kind == ExtendedActivationKind.Launch)
            {
                BringAppToForeground();
            }
            // for activation kind protocol, user clicked on a li uri and
            // windows redirected it to this app
            else if (eventargs.Kind == ExtendedActivationKind.Protocol
                && eventargs.Data is ProtocolActivatedEventArgs)
            {
                var protocolArgs = eventargs.Data as ProtocolActivatedEventArgs;
                var uri = protocolArgs.Uri;
                var uriStr = uri.ToString();
                if (uriStr.StartsWith("solrolin://"))
                {
                    uriStr = uriStr.Replace("solrolin://", "https://www.proapp.example/");
                    OpenUriInWebViewAndBringToForeground(uriStr);
                }
                else
                {
                    CheckUserLoggedInAndHandleDeeplink(uri);
                }
            }
        }

        /// <summary>
        /// Returning null lets callers treat missing activation data as an ordinary launch, which
        /// is why OnLaunched tests Kind with the null-conditional operator.
        /// </summary>
        private AppActivationArguments GetActivatedEventArgs()
        {
            try
            {
                return AppInstance.GetCurrent().GetActivatedEventArgs();
            }
            // a COM exception may be thrown but we should continue as if no such exception occured
            catch (System.Runtime.InteropServices.COMException)
            {
                return null;
            }
        }

        /// <summary>
        /// Element 1 of powerState holds the broadcast code. Resume re-registers push tokens,
        /// suspend de-registers them, and any other code is ignored.
        /// </summary>
        private void OnPowerNotification(object sender, uint[] powerState)
        {
            if (powerState[1] == (uint)PowerNotificationService.POWERBROADCAST.PBT_APMRESUMESUSPEND)
            {
                HandlePushTokenRegisterationForPowerNotification(LoginService.IsLoggedIn, true);
            }
            else if (powerState[1] == (uint)PowerNotificationService.POWERBROADCAST.PBT_APMSUSPEND)
            {
                HandlePushTokenRegisterationForPowerNotification(LoginService.IsLoggedIn, false);
            }
        }

        /// <summary>
        /// Does nothing while logged out. ForceSync runs first so the treatment is read after a
        /// fresh sync, and any treatment other than "enabled" leaves tokens untouched.
        /// </summary>
        private async void HandlePushTokenRegisterationForPowerNotification(bool isLoggedIn, bool shouldRegister)
        {
            if (!isLoggedIn) return;
            await authLixManager.ForceSync();
            var treatment = authLixManager.GetTreatment("windows.app.member.push-notification");
            if (treatment == "enabled")
            {
                if (shouldRegister)
                {
                    pushNotificationService.RegisterPushTokens(true);
                }
                else
                {
                    pushNotificationService.DeRegisterMemberPushTokens();
                }
            }
        }

        /// <summary>
        /// Runs on the window's UI thread. A logged-out user gets the link in the default browser
        /// and the window is not activated; otherwise the web view navigates to it and the app
        /// comes forward.
        /// </summary>
        private void CheckUserLoggedInAndHandleDeeplink(Uri uri)
        {
            m_window.DispatcherQueue.TryEnqueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
            {
                var rootWindow = m_window.Content as FrameworkElement;
                var liWebView = (Microsoft.UI.Xaml.Controls.WebView2)rootWindow.FindName("LiWebView");
                if (!LoginService.IsLoggedIn)
                {
                    SolroLin.Utils.AppUtil.OpenUriInDefaultBrowser(uri);
                    return;
                }
                liWebView.Source = new Uri(uri.ToString());
                m_window.Activate();
                BringAppToForeground();
            });
        }

        /// <summary>
        /// When notifications are unsupported, only a counter metric is fired and no click handler
        /// is attached. The handler is attached before Register.
        /// </summary>
        private void EnableAppNotificationSupport()
        {
            if (!Microsoft.Windows.AppNotifications.AppNotificationManager.IsSupported())
            {
                IngraphHelper.fireCounterIngraphMetric("windowsAppPushNotSupported");
                return;
            }
            var manager = Microsoft.Windows.AppNotifications.AppNotificationManager.Default;
            // register for notifications handler (async)
            manager.NotificationInvoked += OnNotificationInvoked;
            manager.Register();
        }

        /// <summary>
        /// The message id is reported first, if present, and then the destination is chosen. A
        /// "uri" argument is used only if it parses as absolute; a relative value such as "feed/"
        /// fails TryCreate, so the notifications page opens instead.
        /// </summary>
        private void OnNotificationInvoked(Microsoft.Windows.AppNotifications.AppNotificationManager sender,
            Microsoft.Windows.AppNotifications.AppNotificationActivatedEventArgs args)
        {
            var arguments = args.Arguments;

            string msgFlockIdExists;
            if (arguments.TryGetValue(Constants.NOTIFICATION_FLOCK_ID_KEY, out msgFlockIdExists))
            {
                pushNotificationService.FireMessageActionEvent(msgFlockIdExists);
            }

            var destinationUrl = Constants.NOTIFICATION_URL;
            // handle launching the app when user clicks on the toast body the one that shows on the notif tray
            if (arguments.TryGetValue(Constants.NOTIFICATION_URI_KEY, out var intentString) &&
                Uri.TryCreate(intentString, UriKind.Absolute, out var intentUri))
            {
                destinationUrl = intentUri.ToString();
            }

            OpenUriInWebViewAndBringToForeground(destinationUrl);
        }

        /// <summary>
        /// TryEnqueue only queues the navigation, so BringAppToForeground below runs on the calling
        /// thread, possibly before the source is set.
        /// </summary>
        private void OpenUriInWebViewAndBringToForeground(string uri)
        {
            m_window.DispatcherQueue.TryEnqueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Normal, () =>
            {
                var rootWindow = m_window.Content as FrameworkElement;
                var liWebView = (Microsoft.UI.Xaml.Controls.WebView2)rootWindow.FindName("LiWebView");
                liWebView.Source = new Uri(uri);
                m_window.Activate();
            });
            BringAppToForeground();
        }

        /// <summary>
        /// Gets the native handle of the WinUI window, shows it, then asks Windows to make it the
        /// foreground window.
        /// </summary>
        private void BringAppToForeground()
        {
            Windows.Win32.Foundation.HWND mywindow = (Windows.Win32.Foundation.HWND)WinRT.Interop.WindowNative.GetWindowHandle(m_window);
            Windows.Win32.PInvoke.ShowWindow(mywindow, Windows.Win32.UI.WindowsAndMessaging.SHOW_WINDOW_CMD.SW_SHOW);
            Windows.Win32.PInvoke.SetForegroundWindow(mywindow);
        }

        /// <summary>
        /// The two string locals are captured and shared by all three handlers. The version is read
        /// once, when the handlers are registered.
        /// </summary>
        private void OnException()
        {
            logService = Ioc.Default.GetService<LogService>();
            string exceptionMessage = "";
            string exceptionName = "";
            var version = DeviceUtil.GetAppVersion();
            // all exceptions triggered on background thread
            System.Threading.Tasks.TaskScheduler.UnobservedTaskException += new EventHandler<System.Threading.Tasks.UnobservedTaskExceptionEventArgs>((sender, e) =>
            {
                exceptionName = $"UnobservedTaskException - {version}";
                exceptionMessage = e.Exception.ToString();
                ExceptionHandler(logService, exceptionName, exceptionMessage);
            });
            // all exceptions trigerred on UI thread with whether or not handler assigned
            UnhandledException += new Microsoft.UI.Xaml.UnhandledExceptionEventHandler((sender, e) =>
            {
                // Exceptions whose source or text mention H.NotifyIcon are only logged. They skip
                // the crash counter, the report and the hasErrorBefore flag.
                if (e.Exception.Source?.Contains("H.NotifyIcon") == true ||
                    e.Exception.ToString().Contains("H.NotifyIcon"))
                {
                    exceptionName = $"NotifyIconException - {version}";
                    exceptionMessage = $"Exception in NotifyIcon: {e.Exception}\nMessage:{e.Message}";
                    logService.WriteLog(exceptionName, exceptionMessage);
                }
                else
                {
                    exceptionName = $"UnhandledException - Potential in UI thread - {version}";
                    exceptionMessage = $"Exception: {e.Exception}\nMessage:{e.Message}";
                    ExceptionHandler(logService, exceptionName, exceptionMessage);
                }
            });
            // all exceptions triggered on background thread
            AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler((sender, e) =>
            {
                exceptionName = $"AppDomainException - {version}";
                exceptionMessage = e.ExceptionObject.ToString();
                ExceptionHandler(logService, exceptionName, exceptionMessage);
            });
        }

        /// <summary>
        /// Every fatal path counts a metric and writes the log. A missing or non-boolean
        /// "autoSendCrashReport" setting counts as false, so a report is sent only when it is true,
        /// together with a map of each guest Lix key to its treatment. "hasErrorBefore" is then
        /// stored as true when no report was sent and false when one was.
        /// </summary>
        private void ExceptionHandler(LogService logservice, string name, string message)
        {
            IngraphHelper.fireCounterIngraphMetric("windowsAppFatalError");
            logservice.WriteLog(name, message);
            bool showDialog = true;
            if (_applicationLocalSettingsService.GetLocalSetting("autoSendCrashReport") as bool? == true)
            {
                logservice.CTAReport(
                    TrackingHelper.FireMobileApplicationErrorEvent,
                    Ioc.Default.GetRequiredService<GuestLixManager>().GetTreatments().ToDictionary(item => item.Key, item => item.Value.Treatment)
                );
                showDialog = false;
            }
            _applicationLocalSettingsService.SetLocalSetting("hasErrorBefore", showDialog);
        }

        /// <summary>
        /// A static field initializer, so this service already exists before the App constructor
        /// installs the handlers that call ExceptionHandler.
        /// </summary>
        private static IApplicationLocalSettingsService _applicationLocalSettingsService
            = new ApplicationLocalSettingsService();
    }
}
