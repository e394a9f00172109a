using Plugin.SimpleAudioPlayer;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullPage : ContentPage
    {
    }
}
