using System.Threading.Tasks;

namespace Layout.ZentaVikCustomerApp.DependencyInterfaces
{
    /// <summary>
    /// The loading overlays each platform shows over the app: an advanced one with a message, and a
    /// simple one that can be shown again without being rebuilt.
    /// </summary>
    public interface IProgressDialogHandler
    {
        Task InitializeProgressDialog();
        void ShowProgressDialog(string title, string message);
        void HideProgressDialog();
        void ShowSingleProgressDialog();
        void ShowSingleProgressDialogWithRefresh();
        void HideSingleProgressDialog();
        void DismissSingleProgressDialog();
    }
}
