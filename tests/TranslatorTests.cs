/*
 * Checks that Translator picks its table by AppState.LanguageIndex and remembers the last key
 * asked for. Each test sets the index itself, and the assembly attribute turns off parallel runs,
 * since every test shares AppState and the registry key.
 */
using App;
using App.Localization;
using a;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace App.Tests
{
    public class TranslatorTests
    {
        [Fact]
        public void TheSelectedLanguagePicksTheTable()
        {
            AppState.LanguageIndex = 0;
            Assert.Equal(SettingsStrings.hc(), Translator.Translate(SettingsStrings.ge()));
            AppState.LanguageIndex = 1;
            Assert.Equal(SettingsStrings.hu(), Translator.Translate(SettingsStrings.ge()));
            AppState.LanguageIndex = 2;
            Assert.Equal(SettingsStrings.ij(), Translator.Translate(SettingsStrings.ge()));
        }

        [Fact]
        public void AnUnknownKeyOrLanguageGivesNull()
        {
            AppState.LanguageIndex = 0;
            Assert.Null(Translator.Translate(SettingsStrings.ew()));
            // 3 is past the last language index, 2.
            AppState.LanguageIndex = 3;
            Assert.Null(Translator.Translate(SettingsStrings.ge()));
        }

        [Fact]
        public void TranslateCurrentRepeatsTheLastRequestInTheLanguageNow()
        {
            AppState.LanguageIndex = 0;
            // The result is ignored; the call only makes SettingsStrings.gi() the request that
            // TranslateCurrent repeats.
            Translator.Translate(SettingsStrings.gi());
            AppState.LanguageIndex = 1;
            Assert.Equal(SettingsStrings.ii(), Translator.TranslateCurrent());
        }
    }
}
