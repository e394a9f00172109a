/*
 * Animates the page's images without end and opens other pages, an alert or the share sheet from
 * its buttons. The constructor starts two endless animation loops as background tasks. It also
 * subscribes ad handlers, so each interstitial or rewarded video is shown as soon as it finishes
 * loading. Navigation buttons name their target page through StyleId, and after the push they
 * request an interstitial, which the loaded handler then displays.
 */
using System;
using System.Reflection;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        public HomePage()
        {
            InitializeComponent();
            BindingContext = this;
            // Neither loop ever returns, so these tasks keep running as long as the process does.
            Task.Run(RotateImage);
            Task.Run(RotateImageGroup);
            MarcTron.Plugin.CrossMTAdmob.Current.OnInterstitialLoaded += (sender, e) =>
            {
                MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();
            };
            MarcTron.Plugin.CrossMTAdmob.Current.OnRewardedVideoAdLoaded += (sender, e) =>
            {
                MarcTron.Plugin.CrossMTAdmob.Current.ShowRewardedVideo();
            };
        }

        /// <summary>
        /// RelRotateTo adds 5 degrees to the current rotation over 100 ms, giving a steady spin of
        /// about 50 degrees per second.
        /// </summary>
        private async void RotateImage()
        {
            while (true)
                await AzkarImg.RelRotateTo(5, 100);
        }

        private async void RotateImageGroup()
        {
            // A zero-length fade hides all three images at once, so the cycle starts with every
            // image invisible.
            await Task.WhenAll(
                KhulafauImg.FadeTo(0, 0),
                ArbaunaImg.FadeTo(0, 0),
                NamesImg.FadeTo(0, 0)
                );
            // Each image fades in over 5 s and out over 5 s in turn, so one full cycle takes 30 s
            // and only one image shows at a time.
            while (true)
            {
                await KhulafauImg.FadeTo(1, 5000);
                await KhulafauImg.FadeTo(0, 5000);

                await ArbaunaImg.FadeTo(1, 5000);
                await ArbaunaImg.FadeTo(0, 5000);

                await NamesImg.FadeTo(1, 5000);
                await NamesImg.FadeTo(0, 5000);
            }
        }

        private void Message_Clicked(object sender, EventArgs e)
        {
            DisplayAlert("Message", "You can also go down and download our intrested and educated App which has been translated into three Languages", "Ok");
        }

        private async void Settings_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new SettingsPage());
        }

        private async void About_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AboutPage());
        }

        private async void Share_Clicked(object sender, EventArgs e)
        {
            await Share.RequestAsync(new ShareTextRequest
            {
                Text = " https://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah Check out this cool app from me. you can download this app from ☻Google Play Store - 'Zad Azkar' Rec",
                Title = "Share Notes"
            });
        }

        private async void OnButtonClicked(object sender, EventArgs e)
        {
            // StyleId must match the simple name of a Page class in the Zikiranbayansallah.Views
            // namespace of this assembly. An unknown name makes GetType return null, and
            // CreateInstance then throws.
            string className = ((Button)sender).StyleId;
            Page page = (Page)Activator.CreateInstance(GetType().GetTypeInfo().Assembly.GetType("Zikiranbayansallah.Views." + className));
            await Navigation.PushAsync(page);

            MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX");
        }
    }
}
