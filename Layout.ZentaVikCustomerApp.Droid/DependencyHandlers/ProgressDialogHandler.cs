/*
 * Shows full-screen, non-cancelable Android progress dialogs whose content is a Xamarin.Forms page
 * rendered to a native view. There are two independent dialogs. The advanced one is rebuilt with a
 * new message on every show and dismissed on hide. The simple one is built once, cached and reused
 * until DismissSingleProgressDialog clears it. Both are sized to the current main page and
 * attached to the current activity, so both must exist when a show method runs.
 */
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Layout.ZentaVikCustomerApp.Droid.Extensions;
using Layout.ZentaVikCustomerApp.Helpers;
using Layout.ZentaVikCustomerApp.Views.Alerts;
using Plugin.CurrentActivity;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using Application = Xamarin.Forms.Application;
using Color = Android.Graphics.Color;

namespace Layout.ZentaVikCustomerApp.Droid.DependencyHandlers
{
    public class ProgressDialogHandler : Layout.ZentaVikCustomerApp.DependencyInterfaces.IProgressDialogHandler
    {
        View _nativeViewSimple;
        View _nativeViewAdvanced;
        Dialog _dialogSimple;
        Dialog _dialogAdvanced;
        /// <summary>
        /// Marks whether the cached simple dialog is ready; only DismissSingleProgressDialog resets
        /// it, which forces the next show to rebuild.
        /// </summary>
        bool _isInitializedSimple = false;
        ProgressPageAdvanced progressPageAdvanced;
        ProgressPageSimple progressPageSimple;

        public void HideProgressDialog()
        {
            // Null-conditional calls make hiding before any show a no-op.
            _dialogAdvanced?.Hide();
            _dialogAdvanced?.Dismiss();
        }

        public void HideSingleProgressDialog()
        {
            // Only hides, keeping the dialog and its view for the next ShowSingleProgressDialog.
            _dialogSimple?.Hide();
        }

        public void DismissSingleProgressDialog()
        {
            try
            {
                if(_dialogSimple != null)
                {
                    var view = _dialogSimple.Window.DecorView;
                    // Dismisses only when the decor view is attached to a parent; otherwise the
                    // cached dialog and flag are left unchanged.
                    if(view != null && view.Parent != null)
                    {
                        _dialogSimple?.Dismiss();
                        _dialogSimple = null;
                        _isInitializedSimple = false;
                    }
                }
              
            }
            catch(Exception e)
            {
                // Exceptions are reported to analytics rather than rethrown.
                AppCenterAnalyticsHelper.TrackException(e);
            }
        }
        public async Task InitializeProgressDialog()
        {
            // Completes at once; no setup happens ahead of the show methods.
            await Task.Delay(0);
        }

        public void ShowProgressDialog(string title, string message)
        {
            // Dismisses any earlier advanced dialog first, so repeated calls do not stack dialogs.
            HideProgressDialog();

            progressPageAdvanced = new ProgressPageAdvanced(message);
            // Parenting and laying out the page at the main page's size gives it bounds before its
            // renderer is created.
            progressPageAdvanced.Parent = Application.Current.MainPage;
            progressPageAdvanced.Layout(new Rectangle(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
            IVisualElementRenderer renderer = progressPageAdvanced.GetOrCreateRenderer();
            _nativeViewAdvanced = renderer.View;

            _dialogAdvanced = new Dialog(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            _dialogAdvanced.RequestWindowFeature((int)WindowFeatures.NoTitle);
            // The back button cannot close it, so callers must hide it explicitly.
            _dialogAdvanced.SetCancelable(false);
            _dialogAdvanced.SetContentView(_nativeViewAdvanced);

            Window window = _dialogAdvanced.Window;
            // Full-screen, undimmed and transparent, so only the page's own content covers the
            // screen.
            window.SetLayout(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            window.ClearFlags(WindowManagerFlags.DimBehind);
            window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
            _dialogAdvanced.Show();
        }

        public void ShowSingleProgressDialog() 
        {
            HideSingleProgressDialog();
            // Reuses the cached dialog when one exists; the hide above keeps repeated calls from
            // stacking.
            if (!_isInitializedSimple)
            {
                prepareDialogSimple();
            }
                
            _dialogSimple.Show();
        }

        public void ShowSingleProgressDialogWithRefresh() 
        {
            DismissSingleProgressDialog();
            // Rebuilds against the current activity and main page size, replacing the cached
            // dialog, which was dismissed above.
            prepareDialogSimple();
            _dialogSimple.Show(); 
        }        

        void prepareDialogSimple() 
        {
            progressPageSimple = new ProgressPageSimple();
            progressPageSimple.Parent = Application.Current.MainPage;
            progressPageSimple.Layout(new Rectangle(0, 0, Application.Current.MainPage.Width, Application.Current.MainPage.Height));
            IVisualElementRenderer renderer = progressPageSimple.GetOrCreateRenderer();            
            _nativeViewSimple = renderer.View;

            _dialogSimple = new Dialog(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity);
            _dialogSimple.RequestWindowFeature((int)WindowFeatures.NoTitle);
            _dialogSimple.SetCancelable(false);
            _dialogSimple.SetContentView(_nativeViewSimple);

            Window window = _dialogSimple.Window;
            window.SetLayout(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);
            window.ClearFlags(WindowManagerFlags.DimBehind);
            window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));

            // Set last, so the flag marks only a fully configured dialog.
            _isInitializedSimple = true;
        }
    }
}
