// Stand-in for the App Center crash SDK (Microsoft.AppCenter.Crashes), which is not to be had here:
// an error handed to TrackError is written, with its properties, to standard error.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            Console.Error.WriteLine("App Center error: " + exception);
            if (properties != null)
            {
                foreach (var property in properties)
                {
                    Console.Error.WriteLine("  " + property.Key + " = " + property.Value);
                }
            }
        }
    }
}
