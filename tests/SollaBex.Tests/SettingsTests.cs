/*
 * Checks that Settings.FilePath keeps a new value after the persisted settings are reloaded, then
 * restores the old path even if the check fails.
 */
using SollaBex.Utilities;
using Xunit;

namespace SollaBex.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SettingsRoundTripThroughThePersistedSettings()
        {
            string oldPath = Settings.FilePath;
            try
            {
                Settings.FilePath = "/tmp/SollaBexSettingsTest";
                Properties.Settings.Default.Reload();

                Assert.Equal("/tmp/SollaBexSettingsTest", Settings.FilePath);
            }
            finally
            {
                Settings.FilePath = oldPath;
            }
        }
    }
}
