/*
 * Checks that setting the application language from the default settings chooses en-US. After
 * that, L.Localized must return English text, with the %@ placeholder filled by its argument.
 */
using System.Globalization;
using Dorbeza.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace Dorbeza.Tests.Shell;

public class LocalizationTests
{
    [Fact]
    public void StartUpLoadsTheShippedEnglishStrings()
    {
        // The UI culture is saved here and restored in finally, so a language change made by the
        // test does not reach the tests that run after it.
        var culture = CultureInfo.CurrentUICulture;
        using var services = App.ConfigureServices();
        try
        {
            // As DorbezaWindow.Init does: the file is read from Assets/Strings beside the binaries.
            var language = L.SetApplicationLanguage(services.GetRequiredService<SettingsService>().AppLanguage, services.GetRequiredService<ILogger<LocalizationTests>>());

            Assert.Equal("en-US", language);
            Assert.Equal("Search results for “synth”", L.Localized("Search results for “%@”", "synth"));
            Assert.Equal("Unsupported region", L.Localized("unsupportedRegion"));
        }
        finally
        {
            CultureInfo.CurrentUICulture = culture;
        }
    }
}
