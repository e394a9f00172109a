/*
 * Loads the app's XAML, then makes a navigation stack rooted at the home page, so later pages can
 * be pushed onto it.
 */
using Xamarin.Forms;
using Zikiranbayansallah.Views;

namespace Zikiranbayansallah
{
    public partial class App : Application
    {
        public App()
        {
            InitializeComponent();

            MainPage = new NavigationPage(new HomePage());
        }
    }
}
