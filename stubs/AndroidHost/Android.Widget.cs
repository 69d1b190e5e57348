// Stand-in for the Android host (Mono.Android): the Android.Widget member the loading overlays use.
namespace Android.Widget
{
    public static class LinearLayout
    {
        public class LayoutParams
        {
            public const int MatchParent = -1;
        }
    }
}
