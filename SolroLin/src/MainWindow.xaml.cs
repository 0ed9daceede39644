using CommunityToolkit.Mvvm.DependencyInjection;
using H.NotifyIcon;
using Microsoft.UI.Xaml;
using Microsoft.Web.WebView2.Core;
using ShareLib.Interfaces;
using ShareLib.Services;
using SolroLin.Helpers;
using SolroLin.Interfaces;
using SolroLin.Services;
using SolroLin.Utils;
using WindowsLix;

namespace SolroLin;

/// <summary>
/// The app's window: the custom title bar, the web view named LiWebView that App looks up, and
/// the tray icon. It joins the web view to the cookie, login, lix, push, tracking and
/// rate-the-app services.
/// </summary>
public sealed partial class MainWindow : Window
{
    private readonly AuthLixManager _authLixManager = Ioc.Default.GetService<AuthLixManager>();
    private readonly GuestLixManager _guestLixManager = Ioc.Default.GetService<GuestLixManager>();
    private readonly IPushNotificationService _pushNotificationService = Ioc.Default.GetService<IPushNotificationService>();
    private readonly PositiveActionService _positiveActionService = Ioc.Default.GetService<PositiveActionService>();
    private readonly IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();

    public MainWindow(string startUri)
    {
        InitializeComponent();
        WindowHelper._webView2 = LiWebView;
        CookieService.Create(LiWebView);

        // The content reaches into the title bar, and the title bar's free area drags the window.
        ExtendsContentIntoTitleBar = true;
        SetTitleBar(WindowTitleBar.appTitleBar);
        WindowTitleBar.setTaskBarIcon(false, AppWindow);
        WindowHelper.SizeWindow(AppWindow);

        // The tray icon exists even while the window has never been shown (a hidden start).
        (WindowTrayIcon.FindName("TrayIcon") as TaskbarIcon)?.ForceCreate(false);
        // Closing hides the window: the app keeps running in the tray, whose menu has Exit.
        AppWindow.Closing += (sender, args) =>
        {
            args.Cancel = true;
            sender.Hide();
        };

        InitializeWebView(startUri);
    }

    private async void InitializeWebView(string startUri)
    {
        await LiWebView.EnsureCoreWebView2Async();
        var coreWebView2 = LiWebView.CoreWebView2;
        var userAgent = $"{coreWebView2.Settings.UserAgent} {Constants.USER_AGENT_SUFFIX}";
        coreWebView2.Settings.UserAgent = userAgent;
        WindowHelper.UserAgent = userAgent;
        // Shared by the guest and the signed-in manager.
        _authLixManager.UserAgent = userAgent;

        coreWebView2.WebResourceResponseReceived += (sender, args) => LoginService.SetLoginStatusFromNetwork(args);
        coreWebView2.NavigationStarting += OnNavigationStarting;
        coreWebView2.NewWindowRequested += OnNewWindowRequested;
        coreWebView2.NavigationCompleted += async (sender, args) => await CookieService.GetCookies();
        coreWebView2.SourceChanged += OnSourceChanged;
        coreWebView2.HistoryChanged += (sender, args) => WindowTitleBar.IsBackButtonEnabled = sender.CanGoBack;
        coreWebView2.ProcessFailed += (sender, args) => IngraphHelper.fireCounterIngraphMetric(IngraphHelper.IngraphMetrics.WEBVIEW_PROCESS_FAILED);
        LiWebView.Source = new Uri(startUri ?? Constants.LI_DOMAIN);

        // The state found at launch is no sign-in: it registers push tokens as a launch does.
        await LoginService.SetLoginStatusFromCookie();
        ApplyLoginState(LoginService.IsLoggedIn);
        _pushNotificationService.HandlePushRegistrationForAppLaunch(LoginService.IsLoggedIn);
        TrackingHelper.FireAppActivateEventPreActivation();
        LoginService.LoginChanged += OnLoginChanged;
    }

    private void OnLoginChanged(object sender, bool[] isLoggedIn)
    {
        ApplyLoginState(isLoggedIn[1]);
        if (isLoggedIn[1])
        {
            _pushNotificationService.RegisterPushTokens(true);
        }
        else
        {
            _authLixManager.OnLogout();
            _pushNotificationService.DeRegisterMemberPushTokens();
        }
    }

    private void ApplyLoginState(bool isLoggedIn)
    {
        if (isLoggedIn)
        {
            _authLixManager.UrnId = LoginService.MemberId.ToString();
            _authLixManager.OnLogin();
            TrackingHelper.HasLoginBefore = true;
            _positiveActionService.InitialThreshold();
        }
        else
        {
            CookieService.SetCCookie();
            CookieService.SetLangCookie();
        }
        CookieService.SetApplicationLanguage(isLoggedIn);
    }

    /// <summary>
    /// Each page that a signed-in member visits counts towards the rate-the-app prompt.
    /// </summary>
    private void OnSourceChanged(CoreWebView2 sender, CoreWebView2SourceChangedEventArgs args)
    {
        if (LoginService.IsLoggedIn)
        {
            _positiveActionService.RegisterPositiveAction(sender.Source);
        }
    }

    private void OnNavigationStarting(CoreWebView2 sender, CoreWebView2NavigationStartingEventArgs args)
    {
        if (!IsAppSupportedUri(args.Uri))
        {
            args.Cancel = true;
            AppUtil.OpenUriInDefaultBrowser(new Uri(args.Uri));
        }
    }

    /// <summary>
    /// No second window: a page of the app opens in this web view, anything else in the default
    /// browser.
    /// </summary>
    private void OnNewWindowRequested(CoreWebView2 sender, CoreWebView2NewWindowRequestedEventArgs args)
    {
        args.Handled = true;
        if (IsAppSupportedUri(args.Uri))
        {
            sender.Navigate(args.Uri);
            return;
        }
        AppUtil.OpenUriInDefaultBrowser(new Uri(args.Uri));
    }

    private static bool IsAppSupportedUri(string uri)
    {
        return Constants.APP_SUPPORTED_URL_PREFIXES
            .Concat(Constants.BROWSER_REDIRECT_URL_PREFIXES)
            .Append(Constants.GOOGLE_SIGN_IN_DOMAIN)
            .Any(uri.StartsWith);
    }

    /// <summary>
    /// After a crash whose report was not sent on its own, the dialog is shown once, as the
    /// crashreport-prompt treatment picks (v1, v2, v3; none for control).
    /// </summary>
    private async void OnContentLoaded(object sender, RoutedEventArgs e)
    {
        if (_applicationLocalSettingsService.GetLocalSetting("hasErrorBefore") as bool? != true)
        {
            return;
        }
        _applicationLocalSettingsService.SetLocalSetting("hasErrorBefore", false);
        var modalType = _guestLixManager.GetTreatment(LixDefinition.LIX_DEVICE_CRASHREPORT_PROMPT);
        if (modalType is "v1" or "v2" or "v3")
        {
            await new CrashReportDialog(modalType) { XamlRoot = Content.XamlRoot }.ShowAsync();
        }
    }
}
