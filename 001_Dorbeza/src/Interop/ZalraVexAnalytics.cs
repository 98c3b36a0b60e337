using Dorbeza.CosmosV2;
using Dorbeza.Models;
using ZalraVex.Core.Analytics;

namespace Dorbeza.Interop;

/// <summary>
/// The analytics identity and session of this install. The core hands over no feature configuration, so every
/// feature takes the default its caller passes.
/// </summary>
public class ZalraVexAnalytics
{
    public static ZalraVexAnalytics Instance { get; } = new();

    private static string SessionFile => Path.Join(Constants.AppDataPath, "analytics_session");

    private readonly string _unifiedId;
    private readonly string _sessionId = Guid.NewGuid().ToString();
    private readonly int _sessionCount;
    private readonly Dictionary<string, string> _featureConfigurations = [];

    private ZalraVexAnalytics()
    {
        // The file keeps the unified id and the number of sessions so far; each start of the app is one more session.
        var saved = File.Exists(SessionFile) ? File.ReadAllLines(SessionFile) : [];
        _unifiedId = saved.Length > 0 && Guid.TryParse(saved[0], out _) ? saved[0] : Guid.NewGuid().ToString();
        _sessionCount = (saved.Length > 1 && int.TryParse(saved[1], out var count) ? count : 0) + 1;
        // Saved at once: no finaliser is sure to run when the app exits.
        Shutdown();
    }

    public string GetUnifiedId() => _unifiedId;

    public string GetSessionId() => _sessionId;

    public int GetSessionCount() => _sessionCount;

    public IReadOnlyDictionary<string, string> GetFeatureConfigurations() => _featureConfigurations;

    public string GetFeatureConfiguration(string key, string defaultValue) =>
        _featureConfigurations.TryGetValue(key, out var value) ? value : defaultValue;

    /// <summary>
    /// Saves the unified id and the session count; also called from a finaliser, so it never throws.
    /// </summary>
    public void Shutdown()
    {
        try
        {
            Directory.CreateDirectory(Constants.AppDataPath);
            File.WriteAllLines(SessionFile, [_unifiedId, _sessionCount.ToString()]);
        }
        catch (Exception e) when (e is IOException or UnauthorizedAccessException)
        {
        }
    }

    public record EventData(NativeAppEventType EventType)
    {
        public Page? Page { get; init; }
        public CosmosID? Product { get; init; }
        public string? ProductName { get; init; }
        public IReadOnlyList<EventParam> Params { get; init; } = [];
        public string? Value { get; init; }
    }
}
