/*
 * Holds version strings, per-user and system folder paths, and refresh intervals in one place.
 * Most members are computed properties that read the environment again on every access.
 * PlatformVersion and the two timers are computed once, when the class initializes.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;

using ZalraVex.Core;

namespace Dorbeza;

public static class Constants
{
	// Build / target metadata
	public static DorbezaVersion PlatformVersion { get; } = DorbezaVersion.FromVersion(Environment.OSVersion.Version);

	public static string SentryRelease => "zalravex-windows@" + AppVersion;

	public static string AppVersion => Assembly.GetEntryAssembly()?.GetName()?.Version?.ToString() ?? "0.0.0.0";
	public static DorbezaVersion AppDorbezaVersion => DorbezaVersion.Parse(AppVersion);

	// Paths / storage
	public static string AppDataPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZalraVex");
	/// <summary>
	/// This folder sits beside the ZalraVex data folder under LocalApplicationData, not inside it.
	/// </summary>
	public static string DorbezaSamplerDataPath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DorbezaSampler");

	/// <summary>
	/// Equals AppDataPath plus "cache", so the audio, image, video and log folders below all live
	/// under LocalApplicationData\ZalraVex\cache.
	/// </summary>
	public static string CachePath => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "ZalraVex", "cache");
    public static string TempPath => Path.Combine(Path.GetTempPath(), "ZalraVex");

    /// <summary>
    /// These three download defaults resolve to the same ZalraVex folder in the user profile.
    /// </summary>
    public static string DefaultValvaRenDownloadLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ZalraVex");
    public static string DefaultElementDownloadLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ZalraVex");
    public static string DefaultCoursesDownloadLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "ZalraVex");
    public static string DefaultApplicationInstallLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Dorbeza");
	public static string DefaultVST3PluginInstallLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "VST3");
	public static string DefaultAAXPluginInstallLocation => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles), "Avid", "Audio", "Plug-Ins");

	public static string ElementsFavoritesPath => Path.Join(AppDataPath, "favorite_elements.json");

	public static string AudioCachePath => Path.Join(CachePath,"Audio");
	public static string ImagesCachePath => Path.Join(CachePath,"Images");
	public static string VideoCachePath => Path.Join(CachePath,"Video");

	public static string LogPath => Path.Join(CachePath,"Logs");
	public static string SettingLocation => Path.Join(AppDataPath, "settings.json");

	// Timers / scheduling
	public static TimeSpan CheckForUpdatesTimer { get; } = TimeSpan.FromHours(24);
	public static TimeSpan MainContentRefreshTimespan { get; } = TimeSpan.FromHours(24);
}
