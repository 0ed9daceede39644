/*
 * Serves treatment strings for registered keys for one identity type from an in-memory map that
 * starts with a null treatment for every key. A timer calls sync, which posts all keys to the
 * server, parses the reply into the map and stores the raw JSON in local settings. Reads of a key
 * that is still null fall back to parsing that stored JSON. Debug mode bypasses the map and reads
 * the debug override from local settings instead. Reads that carry tracking info queue a treatment
 * event, identified by UrnId when signed in and by the bcookie value otherwise.
 */
using System.Collections.Concurrent;
using WindowsLix.Services.EvalContext;
using WindowsLix.Services.LocalSettings;
using WindowsLix.Services.Network;
using WindowsLix.Services.Treatments;
using WindowsLix.Interfaces;
using TrackingLib.Payloads;
using ShareLib.Utils;

namespace WindowsLix.Services;

public abstract class LixManager : ILixManager
{
    /// <summary>
    /// "AUTH" or "GUEST" in the shown subclasses. It picks the settings keys and the request's
    /// targetIdentityContext, and "AUTH" makes UrnId the tracking identity.
    /// </summary>
    private string LixType { get; set; }
    internal EvaluationContext? EvaluationContext { get; set; }
    /// <summary>
    /// Sent as the tracking identity only for AUTH, so the empty default goes out until this is
    /// set.
    /// </summary>
    public string UrnId { get; set; } = "";
    /// <summary>
    /// Backed by a static, so setting it on one manager changes the user agent for every manager.
    /// </summary>
    public string UserAgent { get => LixNetworkManager.UserAgent; set => LixNetworkManager.UserAgent = value; }

    /// <summary>
    /// Static, so one developer-mode switch governs both AUTH and GUEST managers.
    /// </summary>
    private static bool IsDebugMode { get; set; } = false;
    private static readonly object _lockSync = new object();
    /// <summary>
    /// Holds the DateTime.Now ticks of the last sync that reached the network; zero lets the next
    /// unforced sync through.
    /// </summary>
    private long lastAppBackgroundTime;
    private readonly TimeSpan SYNC_INTERVAL = TimeSpan.FromMinutes(15);
    /// <summary>
    /// This slack keeps a timer tick that arrives slightly early from being throttled. At 14 min 56
    /// s, 896 000 + 5 000 = 901 000 ms is not below 900 000, so the sync runs; at 14 min 54 s, 899
    /// 000 is below it, so it is skipped.
    /// </summary>
    private readonly double SYNC_INTERVAL_OFFSET = TimeSpan.FromSeconds(5).TotalMilliseconds;
    private volatile Timer? periodicSyncTimer;

    private LixNetworkManager? lixNetworkManager;
    private LixLocalSettingsManager? lixLocalSettingsManager;
    private TreatmentsManager? treatmentsManager;

    public LixManager(ILixDefinition lixDefinitions, string domain, string lixType)
    {
        // Add given lix definitions to LixDictionary with null, control treatment
        LixType = lixType;
        InitEvaluationContext();
        treatmentsManager = new TreatmentsManager(lixDefinitions.GetLixDefinitionsMap());
        lixNetworkManager = new(domain);
        lixLocalSettingsManager = new(lixType);
    }

    public virtual string GetTreatment(string key, bool? shouldFireLixTracking = true)
    {
        if (IsDebugMode)
        {
            return GetTreatmentDebug(key);
        }

        // Throws ArgumentException for a key not registered through the ILixDefinition.
        var treatment = this.treatmentsManager?.GetTreatment(key);
        var trackingInfo = treatment?.TrackingInfo;
        var treatmentValue = treatment?.Treatment;
        

        // A null value means no sync has given this key a treatment yet, so the last stored server
        // response is parsed on each call until one does.
        if (treatmentValue == null)
        {
            treatmentValue = LixTreatments.CONTROL;
            var localLix = this.lixLocalSettingsManager?.GetLocalLix();
            var treatments = this.treatmentsManager?.BuildResponse(localLix);
            if (treatments != null)
            {
                // A key absent from the stored response stays control; otherwise the stored
                // treatment string is used.
                treatmentValue = treatments.TryGetValue(key, out var treatmentResult) ? treatmentResult.Treatment : LixTreatments.CONTROL;
                trackingInfo = treatments.TryGetValue(key, out var trackingInfoResult) ? trackingInfoResult.TrackingInfo : null;
            }
        }
        // Tracking fires only when the chosen entry carries trackingInfo and the caller allows it.
        // The network manager also limits each key to one event a minute.
        if (lixNetworkManager != null && trackingInfo != null)
        {
            if (shouldFireLixTracking == true)
            {
                lixNetworkManager.EnqueueLixTreatmentEvent(key, trackingInfo, UrnId, this.LixType == "AUTH");
            }
        }
        return treatmentValue;
    }

    public ConcurrentDictionary<string, LixTreatments>? GetTreatments()
    {
        // In debug mode the override, or the copied stored response, is parsed fresh. Otherwise
        // the live map is returned, which the next sync replaces rather than updates.
        if (IsDebugMode == true)
        {
            return this.treatmentsManager?.BuildResponse(this.lixLocalSettingsManager?.GetLocalLix(true));
        }
        return this.treatmentsManager?.GetTreatments();
    }

    public bool IsTreatmentEnabled(string key, bool? shouldFireLixTracking = true)
    {
        return GetTreatment(key, shouldFireLixTracking) == LixTreatments.ENABLED;
    }

    /// <summary>
    /// Builds a new context rather than adding to the old one, because Dictionary.Add throws on a
    /// repeated key. The new values reach the server on the next sync.
    /// </summary>
    public void InitEvaluationContext()
    {
        EvaluationContext = new();
        EvaluationContext?.Add("appVersion", DeviceUtil.GetAppVersion());
        EvaluationContext?.Add("locale", TrackingPayloads.GetInterfaceLocale());
    }

    public void HandleLixUpdateDebug(string localLix)
    {
        lixLocalSettingsManager?.SetLocalLixDebug(localLix);
    }

    public void ResetLixUpdateDebug()
    {
        lixLocalSettingsManager?.DeleteLocalLixDebug();
    }

    public void OnIsDeveloperModeOnChanged(object e, bool isOn)
    {
        IsDebugMode = isOn;
    }

    internal void triggerSync(bool force = false)
    {
        // A forced call replaces a running timer, and the new timer's immediate first tick syncs
        // again. An unforced call leaves a running timer alone.
        if (force && periodicSyncTimer != null)
        {
            removeTimer();
        }
        if (periodicSyncTimer == null)
        {
            SetupPeriodicSync();
        }
    }

    internal void removeTimer()
    {
        periodicSyncTimer?.Dispose();
        periodicSyncTimer = null;
    }

    internal void removeCache()
    {
        lixLocalSettingsManager?.DeleteLocalLix();
        // The in-memory map goes back to the seeded null treatments as well.
        treatmentsManager?.SetTreatments(new(treatmentsManager.GetKeys().ToDictionary(key => key, key => new LixTreatments())));
    }

    internal void SetupPeriodicSync()
    {
        // A due time of zero fires the first sync immediately, then every fifteen minutes. The
        // returned task is discarded, so sync failures are not observed here. A new timer's first
        // sync is not throttled by an earlier one, such as the forced sync of a sign-out.
        this.lastAppBackgroundTime = 0;
        this.periodicSyncTimer = new Timer((e) =>
        {
            _ = this.sync(false);
        }, null, TimeSpan.Zero, SYNC_INTERVAL);
    }

    internal async Task sync(bool force)
    {
        // A new timer sets lastAppBackgroundTime to zero, so its first tick passes this check. A
        // forced sync skips it.
        if (!force && (TimeSpan.FromTicks(DateTime.Now.Ticks - lastAppBackgroundTime).TotalMilliseconds + SYNC_INTERVAL_OFFSET) < SYNC_INTERVAL.TotalMilliseconds || lixNetworkManager == null)
        {
            return;
        }
        var updatedTreatments = await lixNetworkManager.BatchGetLixTreatments(treatmentsManager!.GetKeys(), LixType, EvaluationContext);
        lock (_lockSync)
        {
            // A null response leaves both the map and the stored JSON as they were. A response
            // that fails to parse is still stored, while the map keeps its old entries.
            if (updatedTreatments != null)
            {
                treatmentsManager?.HandleLixUpdate(updatedTreatments);
                lixLocalSettingsManager?.SetLocalLix(updatedTreatments);
            }
        }
        // Recorded even when the response was null, so unforced syncs are throttled for fifteen
        // minutes after any attempt that reached the network.
        this.lastAppBackgroundTime = DateTime.Now.Ticks;
    }


    private string GetTreatmentDebug(string key)
    {
        var localLix = this.lixLocalSettingsManager?.GetLocalLix(true);
        var treatments = this.treatmentsManager?.BuildResponse(localLix);
        var treatmentValue = LixTreatments.CONTROL;
        if (treatments != null)
        {
            treatmentValue = treatments.TryGetValue(key, out var treatmentResult) ? treatmentResult.Treatment : LixTreatments.CONTROL;
        }

        return treatmentValue;
    }
}
