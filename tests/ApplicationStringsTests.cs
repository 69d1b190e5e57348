/*
 * Checks that ApplicationStrings gives the English text under the current culture and still gives
 * it after Culture is set to sv-SE, so lookups for a culture without its own resources are
 * expected to fall back to the neutral ones. Culture is static and shared, so the finally block
 * puts the old value back even when an assertion fails.
 */
using System.Globalization;
using Members.Resources.LanguageResources;
using Xunit;

namespace Tests
{
    public class ApplicationStringsTests
    {
        [Fact]
        public void StringsReadTheNeutralTextAlsoForACultureWithoutResources()
        {
            Assert.Equal("Operation failed", ApplicationStrings.OperationFailed);
            Assert.Equal("Empty response", ApplicationStrings.EmptyResponse);
            Assert.Equal("Move forward finished", ApplicationStrings.MoveForwardFinished);
            // The expected text holds a real newline, so the resource value must carry the line
            // break itself.
            Assert.Equal("The current saved basket will be removed.\nDo you want to proceed?", ApplicationStrings.android_CurrentBasketWillBeCleared);

            var before = ApplicationStrings.Culture;
            try
            {
                ApplicationStrings.Culture = new CultureInfo("sv-SE");
                Assert.Equal("Operation failed", ApplicationStrings.OperationFailed);
                Assert.Equal("Empty response", ApplicationStrings.EmptyResponse);
            }
            finally
            {
                ApplicationStrings.Culture = before;
            }
        }
    }
}
