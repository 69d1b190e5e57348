using Plugin.CurrentActivity;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Layout.ZentaVikCustomerApp.Droid.Extensions
{
    public static class RendererExtensions
    {
        /// <summary>
        /// The native renderer of a Forms element shown outside the page stack: the one it already has,
        /// else a new one on the current activity, kept on the element.
        /// </summary>
        public static IVisualElementRenderer GetOrCreateRenderer(this VisualElement element)
        {
            IVisualElementRenderer renderer = Platform.GetRenderer(element);
            if (renderer == null)
            {
                renderer = Platform.CreateRendererWithContext(element, CrossCurrentActivity.Current.Activity);
                Platform.SetRenderer(element, renderer);
            }
            return renderer;
        }
    }
}
