/*
 * Maps English source strings to localized text read from Localizable.strings files under
 * Assets/Strings, and reports the user's language and region. SetApplicationLanguage must run
 * first: it parses the chosen language's file, and the en-US file too for any other language, into
 * the two dictionaries that every Localize variant reads. Until then both dictionaries are empty,
 * so keys come back formatted but untranslated.
 */
using Microsoft.Extensions.Logging;
using Dorbeza.CosmosV2;
using Dorbeza.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Windows.System.UserProfile;

namespace Dorbeza
{
    public static class L
    {
        /// <summary>
        /// Static initializers run in textual order, so this list is filled before LanguageCodes
        /// below projects it.
        /// </summary>
        private static readonly List<string> _supportedLanguageCodes = ["en-US"];
        /// <summary>
        /// Both dictionaries are replaced wholesale by SetApplicationLanguage rather than edited in
        /// place.
        /// </summary>
        private static Dictionary<string, string> _translations = [];
        private static Dictionary<string, string> _defaultTranslations = [];

        public static ObservableCollection<LanguageInfo> LanguageCodes { get; } = new(_supportedLanguageCodes.Select(x => new LanguageInfo(x)));
        public static LanguageInfo DefaultLanguage { get; } = new LanguageInfo("en-US");
        /// <summary>
        /// Takes the first preferred language of the user; the list is assumed to hold at least one
        /// entry. Off Windows (tests) there is no WinRT, so the UI culture stands in.
        /// </summary>
        public static LanguageInfo SystemLanguage { get; } = new LanguageInfo(System.OperatingSystem.IsWindows() ? GlobalizationPreferences.Languages[0] : CultureInfo.CurrentUICulture.Name);

        /// <summary>
        /// Null until SystemCountry is first read; the lock makes that first computation run once.
        /// </summary>
        private static CountryCode? _systemCountry;
        private static readonly object _systemCountryLock = new();

        /// <summary>
        /// The country of the user's regional settings, read once; US when it names no store country.
        /// </summary>
        public static CountryCode SystemCountry
        {
            get
            {
                lock (_systemCountryLock)
                {
                    // Parsing ignores case, so a two-letter region name matching a CountryCode
                    // member in any case is used; any other name falls back to Us.
                    _systemCountry ??= Enum.TryParse<CountryCode>(RegionInfo.CurrentRegion.TwoLetterISORegionName, true, out var country)
                        ? country
                        : CountryCode.Us;
                    return _systemCountry.Value;
                }
            }
        }

        public static string Localized(this string key, params object[] args)
            => LocalizeFormated(key, args);

        public static string LocalizeAppend(string key, string appendStr)
            => LocalizeFormated(key, Array.Empty<object>()) + appendStr;

        public static string LocalizeUpper(string key)
            => LocalizeFormated(key, Array.Empty<object>()).ToUpper();

        public static string Localize(string key)
            => LocalizeFormated(key, Array.Empty<object>());

        public static string Localize(string key, object arg)
            => LocalizeFormated(key, arg);

        private static string LocalizeFormated(string key, params object[] args)
        {
            key = key.Replace('’', '’');
            // Keys in the strings file keep escapes literally, so a real newline in the key
            // becomes the two characters backslash and n to match them.
            key = key.Replace("\n", "\\n");

            // Lookup order is the active language, then the en-US defaults, then the key itself
            // used as the format string.
            if (_translations.TryGetValue(key, out var translatedString))
            {
                return string.Format(translatedString, args);
            }

            if (_defaultTranslations.TryGetValue(key, out var translatedDefaultString))
            {
                return string.Format(translatedDefaultString, args);
            }
            return string.Format(key, args);
        }

        public static bool SupportsLanguage(string language)
        {
            // Case-insensitive membership test, so "EN-us" counts as supported; a null language
            // throws when lowercased.
            var supported = _supportedLanguageCodes
                .Select(x => x.ToLowerInvariant())
                .Contains(language.ToLowerInvariant());

            return supported;
        }

        public static string SetApplicationLanguage(string language, ILogger logger)
        {
            var assemblyPath = AppDomain.CurrentDomain.BaseDirectory;
            if (string.IsNullOrEmpty(assemblyPath))
            {
                throw new Exception("Unable to determine assembly location!");
            }

            // BaseDirectory normally ends with a separator, so GetDirectoryName only strips it,
            // e.g. C:\App\ gives C:\App.
            var defaultLanguageFile = Path.Combine(Path.GetDirectoryName(assemblyPath) ?? string.Empty, "Assets", "Strings", "en-US", "Localizable.strings");
            var languageFile = Path.Combine(Path.GetDirectoryName(assemblyPath) ?? string.Empty, "Assets", "Strings", language, "Localizable.strings");

            logger.LogInformation("Attempting to set the users language to {Language} using file {StringsPath}", language, languageFile);

            FileStream? languageStream;
            string languageSetting;
            // A missing file for the requested language falls back to en-US; if the en-US file is
            // missing too, opening it throws.
            if (File.Exists(languageFile))
            {
                languageStream = new FileStream(path: languageFile, mode: FileMode.Open, access: FileAccess.Read, share: FileShare.Read);
                languageSetting = language;
            }
            else
            {
                logger.LogWarning("Unable to find localization file for {Language}! Falling back to {StringsPath}.", language, "en-US");
                languageStream = new FileStream(path: defaultLanguageFile, mode: FileMode.Open, access: FileAccess.Read, share: FileShare.Read);
                languageSetting = "en-US";
            }

            _translations = LoadLanguageDictionary(languageStream);
            languageStream.Dispose();

            // Defaults are only needed when the active file is not en-US; clearing them otherwise
            // drops defaults left by an earlier call.
            if (!string.Equals(languageSetting, "en-US", StringComparison.OrdinalIgnoreCase))
            {
                using var defaultLanguageStream = new FileStream(defaultLanguageFile, System.IO.FileMode.Open, FileAccess.Read, FileShare.Read);
                _defaultTranslations = LoadLanguageDictionary(defaultLanguageStream);
            }
            else
            {
                _defaultTranslations = [];
            }

            // Only the calling thread's UI culture changes; the return value is the language
            // actually loaded, which differs from the argument after a fallback.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(languageSetting);
            return languageSetting;
        }

        private static Dictionary<string, string> LoadLanguageDictionary(Stream languageStream)
        {
            // Each line is read as "key" = "value"; with its first character taken as the opening
            // quote and its last two as the closing quote and semicolon.
            var localizableParts = new Dictionary<string, string>();
            using var reader = new StreamReader(languageStream);
            var key = new StringBuilder();
            var value = new StringBuilder();

            while (reader.ReadLine() is { } line)
            {
                var i = 1;
                for (; i < line.Length; i++)
                {
                    if (line[i] == '"') break;
                    key.Append(line[i]);
                }
                i++;
                for (; i < line.Length; i++)
                {
                    if (line[i] == '"') break;
                }
                i++;
                // Stopping two characters short drops the closing quote and semicolon; a backslash
                // before a quote is skipped so the quote is appended next. Example: "Hi" = "Say
                // \"x\""; yields key Hi and value Say "x".
                while (i < line.Length - 2)
                {
                    if (line[i] == '\\' && line[i + 1] == '"')
                    {
                        i++;
                    }
                    else
                    {
                        value.Append(line[i]);
                        i++;
                    }
                }
                var keyString = key.ToString();
                // Escaped \n in values become CRLF line breaks; keys are not unescaped.
                var valueString = value.ToString().Replace("\\n", "\r\n");

                // A later line with the same key overwrites an earlier one; a blank line stores an
                // empty key with an empty value.
                localizableParts[keyString] = valueString;
                key.Clear();
                value.Clear();
            }

            return localizableParts;
        }
    }
}
