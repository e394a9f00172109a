/*
 * A Xamarin.Forms page whose content is defined entirely by its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TranslitratePage : ContentPage
    {
        public TranslitratePage()
        {
            // Builds the compiled XAML layout into this page.
            InitializeComponent();
        }
    }
}
