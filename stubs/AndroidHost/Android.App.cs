// Stand-in for the Android host (Mono.Android): the Android.App members the loading overlays use.
// A dialog records its state (shown, dismissed, cancelable, content view) so that a run can read it.
using Android.Content;
using Android.Views;

namespace Android.App
{
    public class Activity : Context
    {
    }

    public class Dialog
    {
        public Dialog(Context context)
        {
            Context = context;
            context.Dialogs.Add(this);
        }

        public Context Context { get; }
        public Window Window { get; } = new Window();
        public bool Cancelable { get; private set; } = true;
        public View ContentView { get; private set; }
        public bool IsShowing { get; private set; }
        public bool IsDismissed { get; private set; }

        public bool RequestWindowFeature(int featureId)
        {
            Window.Features |= 1 << featureId;
            return true;
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }

        public void SetContentView(View view)
        {
            ContentView = view;
        }

        // Showing attaches the decor view to a window; hiding keeps it attached; dismissing detaches it.
        public void Show()
        {
            if (Window.DecorView.Parent == null)
            {
                Window.DecorView.Parent = new ViewRoot();
            }
            IsShowing = true;
            IsDismissed = false;
        }

        public void Hide()
        {
            IsShowing = false;
        }

        public void Dismiss()
        {
            Window.DecorView.Parent = null;
            IsShowing = false;
            IsDismissed = true;
        }
    }
}
