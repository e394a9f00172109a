/*
 * A compiled XAML page whose code only loads its markup and has no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class KhulafauPage : ContentPage
    {
        public KhulafauPage()
        {
            InitializeComponent();
        }
    }
}
