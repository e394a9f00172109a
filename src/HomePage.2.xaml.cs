using System;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zikiranbayansallah.ViewModels;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        public HomePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bound to the About toolbar item in the XAML.
        /// </summary>
        void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            Navigation.PushAsync(new AboutPage());
        }

        private void OnButtonClicked(object sender, EventArgs e)
        {
            var button = sender as Button;

            // Routing uses each button's StyleId from the XAML, so a StyleId change there must
            // match a case here; an unknown id or a non-Button sender does nothing.
            switch (button?.StyleId)
            {
                case "AzkarPage":
                    Navigation.PushAsync(new AzkarPage());
                    break;
                case "KhulafauPage":
                    Navigation.PushAsync(new KhulafauPage());
                    break;
                // Both the hadith card and the names card carry StyleId "DownloadPage", so both
                // open the same page.
                case "DownloadPage":
                    Navigation.PushAsync(new DownloadPage());
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// async void is needed for an event handler; an exception thrown by the share request is
        /// not caught here.
        /// </summary>
        async void ToolbarItem_Clicked_1(object sender, EventArgs e)
        {
            await Share.RequestAsync(new ShareTextRequest
            {
                Text = " https://play.google.com/store/apps/details?id= Check out this cool app from me. you can download this app from ☻Google Play Store - 'Zad Azkar' Rec",
                Title = "Share Notes"
            });
        }

        async void ToolbarItem_Clicked_2(object sender, EventArgs e)
        {
            Console.WriteLine("Settings clicked");
            await Navigation.PushAsync(new SettingsPage());
        }
    }
}
