using App.Views;
using Xamarin.Essentials;
using Xunit;

namespace BullseyeMatch.Tests
{
    public class SettingsPageTests
    {
        [Fact]
        public void PreferenceHelpersReadStoredValues()
        {
            Preferences.Set("test.duration", 45);
            Preferences.Set("test.flag", true);
            Preferences.Set("test.address", "http://localhost:8080/");

            Assert.Equal(45, SettingsPage.GetDurationPreference("test.duration"));
            Assert.True(SettingsPage.GetBoolPreference("test.flag"));
            Assert.Equal("http://localhost:8080/", SettingsPage.GetStringPreference("test.address"));
        }

        [Fact]
        public void PreferenceHelpersGiveDefaultsForMissingKeys()
        {
            Preferences.Set("test.removed", null);

            Assert.Equal(0, SettingsPage.GetDurationPreference("test.removed"));
            Assert.False(SettingsPage.GetBoolPreference("test.removed"));
            Assert.Null(SettingsPage.GetStringPreference("test.removed"));
        }
    }
}
