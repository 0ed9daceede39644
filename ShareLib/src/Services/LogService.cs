namespace ShareLib.Services;

/// <summary>
/// The app's log: one file in the user's local application data folder, named after the app.
/// </summary>
public class LogService
{
    private const string CRASH_ERROR_TYPE = "CRASH";
    private static readonly object _lock = new();
    private readonly string _logFilePath;

    public LogService(string appName)
    {
        var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), appName);
        Directory.CreateDirectory(folder);
        _logFilePath = Path.Combine(folder, appName + ".log");
    }

    public void WriteLog(string name, string message)
    {
        lock (_lock)
        {
            File.AppendAllText(_logFilePath, $"[{DateTimeOffset.Now:O}] {name}{Environment.NewLine}{message}{Environment.NewLine}");
        }
    }

    /// <summary>
    /// Hands the log to fire as a crash report: (timestamp in Unix milliseconds, error type, log
    /// text, treatments).
    /// </summary>
    public void CTAReport(Action<long, string, string, object> fire, object treatments)
    {
        string rawText;
        lock (_lock)
        {
            rawText = File.Exists(_logFilePath) ? File.ReadAllText(_logFilePath) : "";
        }
        fire(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), CRASH_ERROR_TYPE, rawText, treatments);
    }

    /// <summary>
    /// Copies the log into the user's Downloads folder, under the same file name.
    /// </summary>
    public void CopyToDownloads()
    {
        var downloads = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
        Directory.CreateDirectory(downloads);
        lock (_lock)
        {
            if (!File.Exists(_logFilePath))
            {
                File.WriteAllText(_logFilePath, "");
            }
            File.Copy(_logFilePath, Path.Combine(downloads, Path.GetFileName(_logFilePath)), true);
        }
    }
}
