/*
 * Builds an exception whose message wraps a reason and which, when created, collects paths to the
 * newest updater log and the newest installer log to hand to support. Each log is found by
 * scanning one directory for a file pattern and taking the most recently created match. A missing
 * directory or no match just leaves that entry out, so SupportFiles holds zero, one or two paths.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Dorbeza.Models.Exceptions;

/// <summary>
/// Occurs when trying to launch a ZalraVex update process
/// </summary>
public class ZalraVexUpdateException : Exception
{
    /// <summary>
    /// Support files that could be helpful to contact support
    /// in order to understand the problem
    /// </summary>
    public IReadOnlyList<string> SupportFiles { get; }

    /// <inheritdoc/>
    public ZalraVexUpdateException(string reason)
        : base($"[ZalraVexUpdateException] Reason: {reason}")
    {
        var filesBuilder = new List<string>();
        var muselaunchLogFile = GetLatestLogPath(
            "*.txt",
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "ZalraVexUpdater", "Logs"));
        if (!string.IsNullOrEmpty(muselaunchLogFile))
        {
            filesBuilder.Add(muselaunchLogFile);
        }

        var installerLogFile = GetLatestLogPath(
            "Installer*.log",
            Path.Combine(GetMachineTemp(), "Dorbeza Installer Temp"));
        if (!string.IsNullOrEmpty(installerLogFile))
        {
            filesBuilder.Add(installerLogFile);
        }

        SupportFiles = filesBuilder.AsReadOnly();
    }

    /// <summary>
    /// Returns null when the directory does not exist or has no file matching the pattern.
    /// </summary>
    private static string? GetLatestLogPath(string pattern, string logPath)
    {
        if (Directory.Exists(logPath))
        {
            var directory = new DirectoryInfo(logPath);
            var file = directory
                .GetFiles(pattern)
                .OrderByDescending(fi => fi.CreationTime)
                .FirstOrDefault();

            return file?.FullName;
        }

        return null;
    }

    /// <summary>
    /// Uses the machine-level temp variable; if it is unset or reading it throws, falls back to the
    /// current process's temp path.
    /// </summary>
    private static string GetMachineTemp()
    {
        try
        {
            return Environment.GetEnvironmentVariable("temp", EnvironmentVariableTarget.Machine)
                ?? Path.GetTempPath();
        }
        catch (Exception)
        {
            return Path.GetTempPath();
        }
    }
}
