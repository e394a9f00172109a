/*
 * Builds the page's XAML controls, then after a ten-second wait sets three named elements visible.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Zikiranbayansallah.ViewModels;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DownloadPage : ContentPage
    {
        

        public DownloadPage()
        {
            InitializeComponent();

            // The visibility changes run on the main thread because they touch UI elements; the
            // constructor returns without waiting for the delay.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                await Task.Delay(10 * 1000);
                myAds.IsVisible = true;
                myAdsB.IsVisible = true;
                myAdsC.IsVisible = true;
            });
        }
    }
}
