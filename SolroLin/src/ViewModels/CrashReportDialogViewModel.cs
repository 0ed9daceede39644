using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.DependencyInjection;
using ShareLib.Interfaces;
using ShareLib.Services;
using SolroLin.Helpers;
using WindowsLix;

namespace SolroLin.ViewModels;

public partial class CrashReportDialogViewModel : ObservableObject
{
    private const string AUTO_SEND_CRASH_REPORT = "autoSendCrashReport";

    private IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();

    /// <summary>
    /// The crashreport-prompt treatment (v1, v2 or v3) that picks what the dialog shows.
    /// </summary>
    public string ModalType { get; set; } = "";

    /// <summary>
    /// Mirrors the setting that App's crash handler reads to send a report on its own.
    /// </summary>
    [ObservableProperty]
    private bool _enabledAutoSubmitCrashLog;

    public CrashReportDialogViewModel()
    {
        _enabledAutoSubmitCrashLog = _applicationLocalSettingsService.GetLocalSetting(AUTO_SEND_CRASH_REPORT) as bool? == true;
    }

    public void ToggleAutoSubmitCrashLog()
    {
        EnabledAutoSubmitCrashLog = !EnabledAutoSubmitCrashLog;
        _applicationLocalSettingsService.SetLocalSetting(AUTO_SEND_CRASH_REPORT, EnabledAutoSubmitCrashLog);
    }

    /// <summary>
    /// Sends the log as a crash report with the guest treatments, as App's crash handler does.
    /// </summary>
    public Task ReportIssue()
    {
        var logService = Ioc.Default.GetRequiredService<LogService>();
        var guestLixManager = Ioc.Default.GetRequiredService<GuestLixManager>();
        return Task.Run(() => logService.CTAReport(TrackingHelper.FireMobileApplicationErrorEvent, guestLixManager.GetTreatments().ToDictionary(item => item.Key, item => item.Value.Treatment)));
    }
}
