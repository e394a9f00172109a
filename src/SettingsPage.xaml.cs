/*
 * Switches the app between dark and light themes. The switch starts out matching the theme the
 * platform reports, and each toggle sets the app-wide theme override.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            InitializeComponent();
            darkTheme.IsToggled = Application.Current.RequestedTheme == OSAppTheme.Dark;
        }

        private void DarkTheme_Toggled(object sender, ToggledEventArgs e)
        {
            Application.Current.UserAppTheme = e.Value ? OSAppTheme.Dark : OSAppTheme.Light;
        }
    }
}
