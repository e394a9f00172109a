/*
 * Builds the page from its XAML, then after a ten-second wait shows four elements named myAds,
 * myAdsB, myAdsC and myAdsD.
 */
using System;
using Xamarin.Forms;

namespace Zikiranbayansallah.Views
{
    public partial class AboutPage : ContentPage
    {
        public AboutPage()
        {
            InitializeComponent();

            // Runs on the main thread because visibility changes touch the UI; the awaited delay
            // yields, so the page is not blocked meanwhile.
            Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(async () =>
            {
                await System.Threading.Tasks.Task.Delay(10000);
                myAds.IsVisible = true;
                myAdsB.IsVisible = true;
                myAdsC.IsVisible = true;
                myAdsD.IsVisible = true;


            });

        }
    }
}
