// Stand-in for the Android host (Mono.Android): the Android.Views members the loading overlays use.
using Android.Graphics.Drawables;

namespace Android.Views
{
    public class View
    {
        public IViewParent Parent { get; internal set; }
    }

    public interface IViewParent
    {
    }

    // The window root a shown dialog's decor view is attached to.
    internal sealed class ViewRoot : IViewParent
    {
    }

    public class Window
    {
        public View DecorView { get; } = new View();
        public int Features { get; internal set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
        // A dialog window dims what is behind it until told otherwise.
        public WindowManagerFlags Flags { get; private set; } = WindowManagerFlags.DimBehind;
        public Drawable BackgroundDrawable { get; private set; }

        public void SetLayout(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public void ClearFlags(WindowManagerFlags flags)
        {
            Flags &= ~flags;
        }

        public void SetBackgroundDrawable(Drawable drawable)
        {
            BackgroundDrawable = drawable;
        }
    }

    public enum WindowFeatures
    {
        NoTitle = 1
    }

    [System.Flags]
    public enum WindowManagerFlags
    {
        DimBehind = 2
    }
}
