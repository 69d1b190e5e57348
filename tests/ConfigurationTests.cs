/*
 * Checks the lazily built SelectedConfiguration.CurrentConfiguration. Setting it to null makes the
 * next read build a BaseConfiguration with the test brand's names and Base defaults. Later reads
 * give that same instance, and a second null forces a new instance.
 */
using Configurations;
using Xunit;

namespace Tests
{
    public class ConfigurationTests
    {
        [Fact]
        public void CurrentConfigurationReadsTheEmbeddedJsonOverBaseDefaultsAndReloadsAfterNull()
        {
            // The test starts from null so it does not depend on a configuration cached by an
            // earlier test in the same process.
            SelectedConfiguration.CurrentConfiguration = null;
            var first = SelectedConfiguration.CurrentConfiguration;

            Assert.Equal(typeof(BaseConfiguration), first.GetType());
            Assert.Equal("testfebruary", first.BrandName);
            Assert.Equal("testfebruary", first.AppName);
            // keys the JSON lacks keep the Base default, not the Universal fallback's value
            Assert.Equal(BackgroundMode.GRADIENT_COLOR, first.LoginViewBackgroundMode);
            Assert.Equal(3, first.MenuTextSize);
            Assert.Same(first, SelectedConfiguration.CurrentConfiguration);

            SelectedConfiguration.CurrentConfiguration = null;
            var reloaded = SelectedConfiguration.CurrentConfiguration;
            Assert.NotSame(first, reloaded);
            Assert.Equal("testfebruary", reloaded.AppName);
        }
    }
}
