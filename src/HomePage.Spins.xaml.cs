/*
 * Spins page images without end: one image turns a full circle every ten seconds, while three
 * others take turns, each finishing its turn before the next begins.
 */
using System;
using Xamarin.Forms;

namespace Zikiranbayansallah.Views
{
    public partial class HomePage : ContentPage {
        private async void AnimateImage() {
            while (true) {
                // The rotation is relative, adding 360 degrees to the current angle, so each turn
                // continues on from the last.
                await this.AzkarImg.RelRotateTo(360, 10000, Easing.Linear);
            }
        }
        private async void AnimateImageGroup() {
            while (true) {
                await this.KhulafauImg.RelRotateTo(360, 10000, Easing.Linear);
                await this.ArbaunaImg.RelRotateTo(360, 10000, Easing.Linear);
                await this.NamesImg.RelRotateTo(360, 10000, Easing.Linear);
            }
        }
    }
}
