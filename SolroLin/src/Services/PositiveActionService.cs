/*
 * Counts the URLs a user visits and, once both the total and the number of distinct URLs reach
 * their thresholds, shows a rate-the-app prompt. RegisterPositiveAction feeds the counters, and
 * the UrlsVisit setter runs the threshold check. The counts persist in two local settings, so they
 * carry over between runs. The experiment treatment can switch counting off ("control") or replace
 * both thresholds through InitialThreshold.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using ShareLib.Interfaces;
using ShareLib.Services;
using System.Text.Json;
using WindowsLix;

namespace SolroLin.Services;
internal class PositiveActionService
{
    /// <summary>
    /// These defaults stay in force until InitialThreshold parses a treatment value.
    /// </summary>
    private const int DEFAULT_URLS_VISIT = 10;
    private const int DEFAULT_UNIQUE_URLS_VISIT = 3;
    internal int _urlsVisitThreshold = DEFAULT_URLS_VISIT;
    internal int _uniqueUrlsVisitThreshold = DEFAULT_UNIQUE_URLS_VISIT;
    internal int _urlsVisit;
    /// <summary>
    /// Every assignment runs the threshold check, including the reset to 0 in ClearPositiveAction.
    /// </summary>
    public int UrlsVisit
    {
        get
        {
            return _urlsVisit;
        }
        set
        {
            _urlsVisit = value;
            checkPositiveActionThresholdReached();
        }
    }
    /// <summary>
    /// Holds query-less URLs from processUrl, so a repeated page adds no new entry.
    /// </summary>
    internal HashSet<string> _urlsVisitSet;
    private AuthLixManager _authLixManager;
    private IApplicationLocalSettingsService _applicationLocalSettingsService;
    public PositiveActionService()
    {
        loadUrlVisitCounts();
        _authLixManager = Ioc.Default.GetService<AuthLixManager>();
    }
    public void RegisterPositiveAction(string url)
    {
        string val = _authLixManager.GetTreatment(LixDefinition.LIX_MEMBER_WINDOWS_RTA_POSITIVE_THRESHOLD);
        if (val == "control")
        {
            // If control do nothing
            return;
        }

        // The set grows only while its size is at most the threshold. With a threshold of 3 it can
        // hold 4 entries, which is enough for the >= check.
        if (_urlsVisitSet.Count <= _uniqueUrlsVisitThreshold)
        {
            _urlsVisitSet.Add(processUrl(url));
        }
        // The increment triggers the check before saving, so the counts are stored even while a
        // prompt is still pending.
        UrlsVisit++;
        saveUrlVisitCounts();
    }
    /// <summary>
    /// A value such as "name:5_2" gives 5 total visits and 2 unique URLs. Text in any other shape
    /// leaves the thresholds unchanged.
    /// </summary>
    public void InitialThreshold()
    {
        string val = _authLixManager.GetTreatment(LixDefinition.LIX_MEMBER_WINDOWS_RTA_POSITIVE_THRESHOLD);
        if (!string.IsNullOrEmpty(val) && val != "control")
        {
            string[] parts = val.Split(':');
            if (parts.Length == 2)
            {
                string[] thresholdParts = parts[1].Split('_');
                if (thresholdParts.Length == 2)
                {
                    // If a part is not a number, TryParse writes 0 to that threshold.
                    int.TryParse(thresholdParts[0], out _urlsVisitThreshold);
                    int.TryParse(thresholdParts[1], out _uniqueUrlsVisitThreshold);
                }
            }
        }
    }
    public void ClearPositiveAction()
    {
        _urlsVisitSet.Clear();
        UrlsVisit = 0;
        saveUrlVisitCounts();
    }
    private void loadUrlVisitCounts()
    {
        _applicationLocalSettingsService = new ApplicationLocalSettingsService();
        if (int.TryParse((string)_applicationLocalSettingsService.GetLocalSetting("WindowsRtaPositiveThreshold"), out int urlVisitCount))
        {
            _urlsVisit = urlVisitCount;
        }
        string? urlsVisitJsonString = (string)_applicationLocalSettingsService.GetLocalSetting("WindowsRtaPositiveUniqueUrlsThreshold");
        if (string.IsNullOrEmpty(urlsVisitJsonString))
        {
            _urlsVisitSet = new HashSet<string>();
            return;
        }
        _urlsVisitSet = JsonSerializer.Deserialize<HashSet<string>>(urlsVisitJsonString) ?? new HashSet<string>();
    }
    private void saveUrlVisitCounts()
    {
        _applicationLocalSettingsService.SetLocalSetting("WindowsRtaPositiveUniqueUrlsThreshold", JsonSerializer.Serialize(_urlsVisitSet));
        _applicationLocalSettingsService.SetLocalSetting("WindowsRtaPositiveThreshold", UrlsVisit.ToString());
    }

    /// <summary>
    /// Runs as async void, so callers never wait for the prompt. Counts reset only when
    /// DisplayPrompt returns true; otherwise each later visit prompts again.
    /// </summary>
    internal async void checkPositiveActionThresholdReached()
    {
        if (UrlsVisit >= _urlsVisitThreshold && _urlsVisitSet.Count >= _uniqueUrlsVisitThreshold)
        {
            Dialogs.RateTheAppPrompt rateTheAppPrompt = new Dialogs.RateTheAppPrompt();
            bool isRated = await rateTheAppPrompt.DisplayPrompt();
            if(isRated)
            {
                ClearPositiveAction();
            }
        }
    }

    /// <summary>
    /// Drops the query and fragment. A relative or malformed URL throws here, before any count
    /// changes.
    /// </summary>
    internal string processUrl(string url)
    {
        Uri uri = new Uri(url);

        // Rebuild the URL with the scheme, host, and path, but excluding the query parameters
        return uri.GetLeftPart(UriPartial.Path);
    }
}
