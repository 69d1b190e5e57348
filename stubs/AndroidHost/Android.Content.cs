// Stand-in for the Android host (Mono.Android): the Android.Content member the loading overlays use.
using System.Collections.Generic;
using Android.App;

namespace Android.Content
{
    public class Context
    {
        // The dialogs built on this context, in order, so that a run can read their state.
        public List<Dialog> Dialogs { get; } = new List<Dialog>();
    }
}
