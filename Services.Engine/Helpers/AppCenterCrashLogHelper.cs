using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Crashes;

namespace Services.Engine.Helpers
{
    public static class AppCenterCrashLogHelper
    {
        /// <summary>
        /// Hands the exception and its properties on to crash reporting. The third argument is
        /// taken for the callers that pass one (always null) and not sent on.
        /// </summary>
        public static void TrackException(Exception exception, Dictionary<string, string> properties = null, object attachment = null)
        {
            Crashes.TrackError(exception, properties);
        }
    }
}
