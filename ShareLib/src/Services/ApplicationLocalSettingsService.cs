/*
 * Stores each setting as one property of a single JSON object on disk. Every call takes the static
 * lock, so calls in this process run one at a time, and re-reads the whole file; no copy is cached
 * between calls. Each change rewrites the file whole. SetLocalSetting serializes a value by its
 * runtime type, and ToObject turns a read node back into bool, int, long, double or string. Other
 * kinds, such as arrays and objects, come back as raw JSON text.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using ShareLib.Interfaces;

namespace ShareLib.Services;

/// <summary>
/// Keeps the settings in one JSON file in the user's local application data folder, read on each
/// call, so every instance, and every run, sees the same values. JSON true/false, numbers and
/// strings keep bool, int and string apart.
/// </summary>
public class ApplicationLocalSettingsService : IApplicationLocalSettingsService
{
    private static readonly string _settingsPath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SolroLin", "LocalSettings.json");
    private static readonly object _lock = new();

    public object? GetLocalSetting(string key)
    {
        lock (_lock)
        {
            return Read().TryGetPropertyValue(key, out var value) ? ToObject(value) : null;
        }
    }

    public void SetLocalSetting(string key, object value)
    {
        lock (_lock)
        {
            var settings = Read();
            // The runtime type picks the JSON form: true gives true, 5 gives 5 and "x" gives "x".
            // Any earlier value of the key is replaced.
            settings[key] = JsonSerializer.SerializeToNode(value, value.GetType());
            Write(settings);
        }
    }

    public void DeleteLocalSetting(string key)
    {
        lock (_lock)
        {
            var settings = Read();
            // The file is written only when the key existed, so deleting an absent key neither
            // touches nor creates the file.
            if (settings.Remove(key))
            {
                Write(settings);
            }
        }
    }

    public bool HasLocalSetting(string key)
    {
        lock (_lock)
        {
            return Read().ContainsKey(key);
        }
    }

    public IReadOnlyDictionary<string, object> GetLocalSettings()
    {
        lock (_lock)
        {
            // Keys holding JSON null are skipped, since ToObject would turn them into null and the
            // dictionary's values are non-null.
            return Read().Where(s => s.Value != null).ToDictionary(s => s.Key, s => ToObject(s.Value)!);
        }
    }

    private static JsonObject Read()
    {
        try
        {
            // A missing or unreadable file, bad JSON, or a top-level value that is not an object
            // all read as empty; the next Write then replaces the file.
            return JsonNode.Parse(File.ReadAllText(_settingsPath)) as JsonObject ?? new JsonObject();
        }
        catch (Exception)
        {
            return new JsonObject();
        }
    }

    private static void Write(JsonObject settings)
    {
        // This creates the folder on the first write.
        Directory.CreateDirectory(Path.GetDirectoryName(_settingsPath)!);
        File.WriteAllText(_settingsPath, settings.ToJsonString());
    }

    private static object? ToObject(JsonNode? node)
    {
        // A null node becomes a default element, whose kind is Undefined, so it maps to null. For
        // numbers, 5 gives int 5, 5000000000 gives long and 1.5 gives double.
        var element = node == null ? default : JsonSerializer.SerializeToElement(node);
        return element.ValueKind switch
        {
            JsonValueKind.True => true,
            JsonValueKind.False => false,
            JsonValueKind.Number when element.TryGetInt32(out var number) => number,
            JsonValueKind.Number when element.TryGetInt64(out var longNumber) => longNumber,
            JsonValueKind.Number => element.GetDouble(),
            JsonValueKind.String => element.GetString(),
            JsonValueKind.Undefined or JsonValueKind.Null => null,
            _ => element.GetRawText()
        };
    }
}
