using Xamarin.Forms;

namespace Layout.ZentaVikCustomerApp.Views.Alerts
{
    /// <summary>
    /// The loading overlay's page with a message under the busy indicator.
    /// </summary>
    public class ProgressPageAdvanced : ContentPage
    {
        public ProgressPageAdvanced(string message)
        {
            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Children =
                {
                    new ActivityIndicator { IsRunning = true },
                    new Label { Text = message, HorizontalTextAlignment = TextAlignment.Center }
                }
            };
        }
    }
}
