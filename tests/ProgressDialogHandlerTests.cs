/*
 * Tests how the Android progress-dialog handler turns its calls into dialogs on the activity. Each
 * dialog is read back from activity.Dialogs to check whether it shows, whether it can be cancelled
 * and which Xamarin.Forms page its DefaultRenderer holds. The constructor runs Forms.Init and sets
 * up an Application before any handler call.
 */
using System.Linq;
using Android.App;
using Layout.ZentaVikCustomerApp.DependencyInterfaces;
using Layout.ZentaVikCustomerApp.Droid.DependencyHandlers;
using Layout.ZentaVikCustomerApp.Views.Alerts;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Application = Xamarin.Forms.Application;

namespace Tests
{
    // Xamarin.Forms Device and Application are process-global.
    [Collection("Xamarin.Forms")]
    public class ProgressDialogHandlerTests
    {
        readonly Activity activity = new Activity();
        readonly IProgressDialogHandler handler = new ProgressDialogHandler();

        public ProgressDialogHandlerTests()
        {
            // xUnit builds a new instance for each test, so Init and the Application are set up
            // again before every test.
            Forms.Init(activity);
            // Constructing the Application is enough, because Xamarin.Forms makes it
            // Application.Current, so the reference is not kept.
            new Application { MainPage = new ContentPage() };
        }

        [Fact]
        public void ShowProgressDialogShowsTheMessagePageUntilHidden()
        {
            handler.ShowProgressDialog("", "Loading");

            var dialog = Assert.Single(activity.Dialogs);
            Assert.True(dialog.IsShowing);
            Assert.False(dialog.Cancelable);
            // The page is reached through the renderer that was set as the dialog's content view.
            var page = Assert.IsType<ProgressPageAdvanced>(Assert.IsType<DefaultRenderer>(dialog.ContentView).Element);
            Assert.Equal("Loading", ((StackLayout)page.Content).Children.OfType<Label>().Single().Text);

            handler.HideProgressDialog();
            Assert.False(dialog.IsShowing);
            Assert.True(dialog.IsDismissed);
        }

        [Fact]
        public void SingleProgressDialogIsCachedUntilDismissed()
        {
            handler.ShowSingleProgressDialog();
            // The second call reuses the cached dialog rather than adding another.
            handler.ShowSingleProgressDialog();
            var cached = Assert.Single(activity.Dialogs);
            Assert.True(cached.IsShowing);
            Assert.IsType<ProgressPageSimple>(((DefaultRenderer)cached.ContentView).Element);

            handler.DismissSingleProgressDialog();
            Assert.True(cached.IsDismissed);
            // After dismissal the cache holds no live dialog, so this call adds a second one.
            handler.ShowSingleProgressDialog();
            Assert.Equal(2, activity.Dialogs.Count);
            Assert.True(activity.Dialogs[1].IsShowing);
        }

        [Fact]
        public void ShowSingleProgressDialogWithRefreshBuildsANewDialogEachTime()
        {
            handler.ShowSingleProgressDialogWithRefresh();
            handler.ShowSingleProgressDialogWithRefresh();

            Assert.Equal(2, activity.Dialogs.Count);
            // The first call's dialog is dismissed when the second call builds its replacement.
            Assert.True(activity.Dialogs[0].IsDismissed);
            Assert.True(activity.Dialogs[1].IsShowing);
        }
    }
}
