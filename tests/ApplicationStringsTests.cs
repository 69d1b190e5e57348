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
