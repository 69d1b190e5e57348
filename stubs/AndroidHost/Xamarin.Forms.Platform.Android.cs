// Stand-in for the Android host (Xamarin.Forms.Platform.Android): the renderer lookup the loading
// overlays use, and the host's part of Forms.Init. A renderer here is a plain native view that records
// the Forms element it renders.
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Plugin.CurrentActivity;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static void Init(Activity activity)
        {
            Device.PlatformServices = new AndroidPlatformServices();
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
            CrossCurrentActivity.Current.Activity = activity;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer
    {
        global::Android.Views.View View { get; }
    }

    public class DefaultRenderer : global::Android.Views.View, IVisualElementRenderer
    {
        public DefaultRenderer(Context context, VisualElement element)
        {
            Context = context;
            Element = element;
        }

        public Context Context { get; }
        public VisualElement Element { get; }

        public global::Android.Views.View View
        {
            get { return this; }
        }
    }

    public static class Platform
    {
        static readonly BindableProperty RendererProperty =
            BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);

        public static IVisualElementRenderer GetRenderer(VisualElement bindable)
        {
            return (IVisualElementRenderer)bindable.GetValue(RendererProperty);
        }

        public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value)
        {
            bindable.SetValue(RendererProperty, value);
        }

        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            // Every element gets a DefaultRenderer, a plain view recording element and context;
            // Xamarin.Forms instead creates the renderer type registered for the element's type.
            return new DefaultRenderer(context, element);
        }
    }

    class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    // Only what Forms asks of the host for an Application and its pages works here.
    class AndroidPlatformServices : IPlatformServices
    {
        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public OSAppTheme RequestedTheme
        {
            // Always Unspecified here; Xamarin.Forms on Android gives Light or Dark from the
            // device's night mode.
            get { return OSAppTheme.Unspecified; }
        }

        public string RuntimePlatform
        {
            get { return Device.Android; }
        }

        /// <summary>
        /// Each member from here on throws NotImplementedException; Xamarin.Forms' Android services
        /// implement most of them instead.
        /// </summary>
        public bool IsInvokeRequired { get { throw new NotImplementedException(); } }
        public void BeginInvokeOnMainThread(Action action) { throw new NotImplementedException(); }
        public Ticker CreateTicker() { throw new NotImplementedException(); }
        public string GetHash(string input) { throw new NotImplementedException(); }
        public string GetMD5Hash(string input) { throw new NotImplementedException(); }
        public Color GetNamedColor(string name) { throw new NotImplementedException(); }
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) { throw new NotImplementedException(); }
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) { throw new NotImplementedException(); }
        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) { throw new NotImplementedException(); }
        public IIsolatedStorageFile GetUserStoreForApplication() { throw new NotImplementedException(); }
        public void OpenUriAction(Uri uri) { throw new NotImplementedException(); }
        public void QuitApplication() { throw new NotImplementedException(); }
        public void StartTimer(TimeSpan interval, Func<bool> callback) { throw new NotImplementedException(); }
    }
}
