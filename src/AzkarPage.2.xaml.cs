using Xamarin.Forms;

namespace Zikiranbayansallah.Views
{
    public partial class AzkarPage : ContentPage
    {
    }
}
