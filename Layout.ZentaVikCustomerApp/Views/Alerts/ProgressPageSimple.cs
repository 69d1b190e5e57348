using Xamarin.Forms;

namespace Layout.ZentaVikCustomerApp.Views.Alerts
{
    /// <summary>
    /// The loading overlay's page with only the busy indicator.
    /// </summary>
    public class ProgressPageSimple : ContentPage
    {
        public ProgressPageSimple()
        {
            Content = new ActivityIndicator { IsRunning = true, VerticalOptions = LayoutOptions.Center };
        }
    }
}
