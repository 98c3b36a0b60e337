/*
 * Builds an NLog configuration that sends all loggers' Info-and-above events to current.txt under
 * basePath, archived daily with seven days kept, and Debug-and-above events to trace and console
 * output.
 */
using NLog;
using NLog.Config;
using NLog.Targets;
using System.IO;

namespace Dorbeza;

public static class LogConfig
{
    public static LoggingConfiguration GetConfig(string basePath)
    {
        var config = new LoggingConfiguration();

        var fileTarget = new FileTarget("logFile")
        {
            FileName = Path.Combine(basePath, "current.txt"),
            ArchiveEvery = FileArchivePeriod.Day,
            MaxArchiveDays = 7
        };
        config.AddRule(LogLevel.Info, LogLevel.Fatal, fileTarget, "*");

        var debugTarget = new TraceTarget("logTrace");
        config.AddRule(LogLevel.Debug, LogLevel.Fatal, debugTarget, "*");

        var consoleTarget = new ConsoleTarget("logConsole");
        config.AddRule(LogLevel.Debug, LogLevel.Fatal, consoleTarget, "*");
        return config;
    }
}
