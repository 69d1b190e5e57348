/*
 * Sends a caught exception to App Center crash reporting as a handled error, without extra
 * properties.
 */
using System;
using Microsoft.AppCenter.Crashes;

namespace Layout.ZentaVikCustomerApp.Helpers
{
    public static class AppCenterAnalyticsHelper
    {
        public static void TrackException(Exception exception)
        {
            Crashes.TrackError(exception);
        }
    }
}
