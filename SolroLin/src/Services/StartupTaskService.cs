/*
 * Reads and toggles the packaged app's startup task, found by a fixed id, and stores the user's
 * startup choice as a local setting. The constructor starts fetching the task without awaiting it,
 * and every GetStartupTask call refreshes the cached field that DisableStartupTask and
 * EnableStartupTask use, so that fetch must finish before either runs.
 */
using System;
using System.Threading.Tasks;
using SolroLin.Interfaces;
using ShareLib.Interfaces;
using ShareLib.Services;
using Windows.ApplicationModel;

namespace SolroLin.Services;

internal class StartupTaskService : IStartupTaskService
{
    private StartupTask _startupTask;

    private readonly string LAUNCH_STARTUP_ID = "SolroLinAppStartUpId";

    private IApplicationLocalSettingsService _applicationLocalSettingsService = new ApplicationLocalSettingsService();

    public StartupTaskService()
    {
        GetStartupTask();
    }

    public bool? IsUserOverrideStartupSetting()
    {
        var value = _applicationLocalSettingsService.GetLocalSetting("userOverrideStartup");
        // A missing setting and a stored UnTouchByUser both give false, so the method never returns null.
        return value != null && (UserChoice)Enum.Parse(typeof(UserChoice), (string)value) != UserChoice.UnTouchByUser;
    }

    public void SetUserOverrideStartupSetting(UserChoice userChoice)
    {
        // Stored as the enum name so IsUserOverrideStartupSetting can parse it back.
        _applicationLocalSettingsService.SetLocalSetting("userOverrideStartup", userChoice.ToString());
    }

    public async Task<StartupTask> GetStartupTask()
    {
        _startupTask = await StartupTask.GetAsync(LAUNCH_STARTUP_ID);
        return _startupTask;
    }

    public async Task<StartupTaskState> GetStartupTaskState()
    {
        return (await GetStartupTask()).State;
    }

    public void DisableStartupTask()
    {
        _startupTask.Disable();
    }

    public async Task<StartupTaskState> EnableStartupTask()
    {
        // Returns the state after the request, which need not be Enabled.
        return await _startupTask.RequestEnableAsync();
    }
}
