/*
 * Runs a page of entries that each have a play/pause button pair, a tap counter with a reset
 * button, and a share action. Each play handler picks an audio file name in the picker. The
 * picker's change handler loads that file into the one CrossSimpleAudioPlayer instance, and the
 * play handler then starts it; the pause handlers pause that same player. Counters are int fields
 * that each Increment handler bumps and writes to its label, and three of them are capped. Reset
 * handlers and the two navigation handlers also ask MTAdmob to load an ad.
 */
using System;
using System.Collections.ObjectModel;
using Plugin.SimpleAudioPlayer;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Essentials;
using MarcTron.Plugin;

namespace Zikiranbayansallah.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FullPage : ContentPage
    {
        /// <summary>
        /// Tap counts, one per count label. Each starts at 0 and lives only as long as this page
        /// instance, so a new FullPage starts every count from zero again.
        /// </summary>
        int labelValue = 0;
        int labelValuetwo = 0;
        int labelValuethree = 0;
        int labelValuefour = 0;
        int labelValuefive = 0;
        int labelValuesix = 0;
        int labelValueseven = 0;
        int labelValueeight = 0;
        int labelValueten = 0;
        int labelValuetwelve = 0;
        int labelValuethirteen = 0;
        int labelValuefourteen = 0;
        int labelValuefifteen = 0;
        /// <summary>
        /// Caps for the seventh, eighth and tenth counters. Their Increment handlers hold the count
        /// at these values instead of going past them.
        /// </summary>
        int maxValueSeven = 33;
        int maxValueEight = 1;
        int maxValueTen = 10;

        public FullPage()
        {
            // Builds the controls declared in XAML (buttons, picker, count and share labels) that
            // every handler below reads or writes.
            InitializeComponent();
        }

        /// <summary>
        /// Swaps play for pause, so exactly one button of the pair is visible after each tap.
        /// </summary>
        private void BtnPlaytwoClicked(object sender, EventArgs e)
        {
            btnPausetwo.IsVisible = true;
            btnPlaytwo.IsVisible = false;
            // Changing SelectedItem raises the picker's SelectedIndexChanged, and
            // picker_SelectedIndexChanged loads the file there, before Play runs on the next line.
            // If this name is already selected, nothing is reloaded and Play works on the track
            // the player already holds.
            picker.SelectedItem = "twoallahumaants.mp3";
            // Acts on the single shared player for the whole page, which is the same object every
            // pause handler pauses.
            CrossSimpleAudioPlayer.Current.Play();
        }


        /// <summary>
        /// Puts play back in view and pauses the shared player, whatever track it currently holds,
        /// not only this row's.
        /// </summary>
        private void BtnPausetwoClicked(object sender, EventArgs e)
        {
            btnPlaytwo.IsVisible = true;
            btnPausetwo.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// Same steps as every play handler: swap button visibility, choose a file in the picker so
        /// it gets loaded, then play.
        /// </summary>
        private void BtnPlaythreeClicked(object sender, EventArgs e)
        {
            btnPausethree.IsVisible = true;
            btnPlaythree.IsVisible = false;
            picker.SelectedItem = "eightlailaha.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausethreeClicked(object sender, EventArgs e)
        {
            btnPlaythree.IsVisible = true;
            btnPausethree.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// Uses the same pattern; only the button pair and the file name differ from the other play
        /// handlers.
        /// </summary>
        private void BtnPlayfourClicked(object sender, EventArgs e)
        {
            btnPausefour.IsVisible = true;
            btnPlayfour.IsVisible = false;
            picker.SelectedItem = "fourlahaula.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausefourClicked(object sender, EventArgs e)
        {
            btnPlayfour.IsVisible = true;
            btnPausefour.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        private void BtnPlayfiveClicked(object sender, EventArgs e)
        {
            btnPausefive.IsVisible = true;
            btnPlayfive.IsVisible = false;
            picker.SelectedItem = "fivelailamukh.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausefiveClicked(object sender, EventArgs e)
        {
            btnPlayfive.IsVisible = true;
            btnPausefive.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// The order matters here as in the other play handlers: the selection must come first so
        /// the load happens before Play.
        /// </summary>
        private void BtnPlaysixClicked(object sender, EventArgs e)
        {
            btnPausesix.IsVisible = true;
            btnPlaysix.IsVisible = false;
            picker.SelectedItem = "sixallahumalamania.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausesixClicked(object sender, EventArgs e)
        {
            btnPlaysix.IsVisible = true;
            btnPausesix.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        private void BtnPlaysevenClicked(object sender, EventArgs e)
        {
            btnPauseseven.IsVisible = true;
            btnPlayseven.IsVisible = false;
            picker.SelectedItem = "sevensubhana.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausesevenClicked(object sender, EventArgs e)
        {
            btnPlayseven.IsVisible = true;
            btnPauseseven.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        private void BtnPlayeightClicked(object sender, EventArgs e)
        {
            btnPauseeight.IsVisible = true;
            btnPlayeight.IsVisible = false;
            picker.SelectedItem = "eightlailaha.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPauseeightClicked(object sender, EventArgs e)
        {
            btnPlayeight.IsVisible = true;
            btnPauseeight.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// Uses the same play pattern for the tenth entry's file.
        /// </summary>
        private void BtnPlaytenClicked(object sender, EventArgs e)
        {
            btnPauseten.IsVisible = true;
            btnPlayten.IsVisible = false;
            picker.SelectedItem = "tenlailahyuhyiw.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausetenClicked(object sender, EventArgs e)
        {
            btnPlayten.IsVisible = true;
            btnPauseten.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// Uses the same play pattern for the twelfth entry's file.
        /// </summary>
        private void BtnPlaytwelveClicked(object sender, EventArgs e)
        {
            btnPausetwelve.IsVisible = true;
            btnPlaytwelve.IsVisible = false;
            picker.SelectedItem = "twelveayatulkursy.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausetwelveClicked(object sender, EventArgs e)
        {
            btnPlaytwelve.IsVisible = true;
            btnPausetwelve.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// Uses the same play pattern for the thirteenth entry's file.
        /// </summary>
        private void BtnPlaythirteenClicked(object sender, EventArgs e)
        {
            btnPausethirteen.IsVisible = true;
            btnPlaythirteen.IsVisible = false;
            picker.SelectedItem = "thirteenikhlas.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausethirteenClicked(object sender, EventArgs e)
        {
            btnPlaythirteen.IsVisible = true;
            btnPausethirteen.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// Uses the same play pattern for the fourteenth entry's file.
        /// </summary>
        private void BtnPlayfourteenClicked(object sender, EventArgs e)
        {
            btnPausefourteen.IsVisible = true;
            btnPlayfourteen.IsVisible = false;
            picker.SelectedItem = "fourteenfalaq.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausefourteenClicked(object sender, EventArgs e)
        {
            btnPlayfourteen.IsVisible = true;
            btnPausefourteen.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }


        /// <summary>
        /// Uses the same play pattern for the fifteenth entry's file.
        /// </summary>
        private void BtnPlayfifteenClicked(object sender, EventArgs e)
        {
            btnPausefifteen.IsVisible = true;
            btnPlayfifteen.IsVisible = false;
            picker.SelectedItem = "fifteennas.mp3";
            CrossSimpleAudioPlayer.Current.Play();
        }


        private void BtnPausefifteenClicked(object sender, EventArgs e)
        {
            btnPlayfifteen.IsVisible = true;
            btnPausefifteen.IsVisible = false;
            CrossSimpleAudioPlayer.Current.Pause();
        }

        /// <summary>
        /// This is the only place audio is loaded. The selected item's string is passed to Load as
        /// the file name, so every picker item must be a name the player can resolve.
        /// </summary>
        private void picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            CrossSimpleAudioPlayer.Current.Load(picker.SelectedItem.ToString());
        }
        /// <summary>
        /// This is a public settable collection of Albumf. It is not used by any handler on this
        /// page.
        /// </summary>
        public ObservableCollection<Albumf> MyImages { get; set; }


        async void ShareText_OnClicked(object sender, EventArgs e)
        {
            // Joins a fixed heading, then the Text of each share label in page order, each
            // followed by a blank line, and ends with a fixed trailer. The labels are read when
            // the button is tapped, so their current text is what gets shared.
            ShareTextRequest s = new ShareTextRequest
            {
                Text = "الأذكار بعد الصلاة المفروضة" + "\n\n" +

                BodyArabicShare.Text + "\n\n" +

                BodyArabictwoShare.Text + "\n\n" +

                BodyArabicthreeShare.Text + "\n\n" +

                BodyArabicfourShare.Text + "\n\n" +

                BodyArabicfiveShare.Text + "\n\n" +

                BodyArabicsixShare.Text + "\n\n" +

                BodyArabicsevenShare.Text + "\n\n" +

                BodyArabicseventwoShare.Text + "\n\n" +

                BodyArabicseventhreeShare.Text + "\n\n" +

                BodyArabiceightShare.Text + "\n\n" +

                BodyArabicnineShare.Text + "\n\n" +

                BodyArabictenShare.Text + "\n\n" +

                BodyArabicelevenShare.Text + "\n\n" +

                BodyArabictwelveShare.Text + "\n\n" +

                KursyShare.Text + "\n\n" +

                BodyArabicthirteenShare.Text + "\n\n" +

                IkhlasArabicShare.Text + "\n\n" +

                IkhlasArabicTwoShare.Text+ "\n\n" +

                IkhlasArabicThreeShare.Text + "\n\n" +

                IkhlasArabicFourShare.Text + "\n\n" +

                IkhlasArabicFiveShare.Text + "\n\n" +

                FalaqArabicShare.Text + "\n\n" +

                FalaqArabicTwoShare.Text + "\n\n" +

                FalaqArabicThreeShare.Text + "\n\n" +

                FalaqArabicFourShare.Text + "\n\n" +

                FalaqArabicFiveShare.Text + "\n\n" +

                FalaqArabicSixShare.Text + "\n\n" +

                NasArabicShare.Text + "\n\n" +

                NasArabicTwoShare.Text + "\n\n" +

                NasArabicThreeShare.Text + "\n\n" +

                NasArabicFourShare.Text + "\n\n" +

                NasArabicFiveShare.Text + "\n\n" +

                NasArabicSixShare.Text + "\n\n" +

                NasArabicSevenShare.Text + "\n\n" +

                BodyArabicseventeenShare.Text +

                "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah",
                Title = "Share!"
            };


            // Opens the platform share sheet from Xamarin.Essentials. The handler is async void,
            // so nothing waits on or inspects the result.
            await Share.RequestAsync(s);
        }

        /// <summary>
        /// Adds one per tap and copies the new value into the count label. This counter has no
        /// upper limit.
        /// </summary>
        void IncrementAstagfr(object sender, EventArgs e)
        {
            labelValue++;
            countAstagfr.Text = labelValue.ToString();
        }
        /// <summary>
        /// Zeroes the count and its label together so the two stay equal, then asks MTAdmob to load
        /// a rewarded video. This code only loads the ad; nothing here shows it.
        /// </summary>
        void ResetAstagfr(object sender, EventArgs e)
        {
            labelValue = 0;
            countAstagfr.Text = labelValue.ToString();
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-0000000000000000/0000000001");
        }


        /// <summary>
        /// Unbounded counter; it uses the same increment-and-display steps as the first one.
        /// </summary>
        void IncrementTwo(object sender, EventArgs e)
        {
            labelValuetwo++;
            countTwo.Text = labelValuetwo.ToString();
        }
        void ResetTwo(object sender, EventArgs e)
        {
            labelValuetwo = 0;
            countTwo.Text = labelValuetwo.ToString();
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-0000000000000000/0000000001");
        }


        /// <summary>
        /// Unbounded counter; the field and the label are updated in the same call.
        /// </summary>
        void IncrementThree(object sender, EventArgs e)
        {
            labelValuethree++;
            countThree.Text = labelValuethree.ToString();
        }
        void ResetThree(object sender, EventArgs e)
        {
            labelValuethree = 0;
            countThree.Text = labelValuethree.ToString();
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-0000000000000000/0000000001");
        }


        /// <summary>
        /// Unbounded counter for the fourth entry.
        /// </summary>
        void IncrementFour(object sender, EventArgs e)
        {
            labelValuefour++;
            countFour.Text = labelValuefour.ToString();
        }
        /// <summary>
        /// Resets like the others but loads an interstitial ad instead of a rewarded video. The
        /// kind of ad loaded differs from counter to counter.
        /// </summary>
        void ResetFour(object sender, EventArgs e)
        {
            labelValuefour = 0;
            countFour.Text = labelValuefour.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }

        void IncrementFive(object sender, EventArgs e)
        {
            labelValuefive++;
            countFive.Text = labelValuefive.ToString();
        }
        void ResetFive(object sender, EventArgs e)
        {
            labelValuefive = 0;
            countFive.Text = labelValuefive.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }


        /// <summary>
        /// Unbounded counter for the sixth entry.
        /// </summary>
        void IncrementSix(object sender, EventArgs e)
        {
            labelValuesix++;
            countSix.Text = labelValuesix.ToString();
        }
        void ResetSix(object sender, EventArgs e)
        {
            labelValuesix = 0;
            countSix.Text = labelValuesix.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }

        /// <summary>
        /// Counts up to maxValueSeven and then stays there. From 5 a tap gives 6. At 33 the value
        /// is set to 32 and then incremented back to 33, so further taps keep showing 33.
        /// </summary>
        void IncrementSeven(object sender, EventArgs e)
        {
            if (labelValueseven >= maxValueSeven)
            {
                labelValueseven = 32;
            }
            labelValueseven++;
            countSeven.Text = labelValueseven.ToString();
        }
        /// <summary>
        /// Resetting to 0 also frees the capped counter to count up to 33 again.
        /// </summary>
        void ResetSeven(object sender, EventArgs e)
        {
            labelValueseven = 0;
            countSeven.Text = labelValueseven.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }

        /// <summary>
        /// With a cap of 1, the first tap takes the count from 0 to 1. At 1 it is set to 0 and
        /// incremented back to 1, so the label stays at 1 until reset.
        /// </summary>
        void IncrementEight(object sender, EventArgs e)
        {
            if (labelValueeight >= maxValueEight)
            {
                labelValueeight = 0;
            }
            labelValueeight++;
            countEight.Text = labelValueeight.ToString();
        }
        void ResetEight(object sender, EventArgs e)
        {
            labelValueeight = 0;
            countEight.Text = labelValueeight.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }

        /// <summary>
        /// Capped at 10 the same way: 9 becomes 10, and at 10 the value is set to 9 and then back
        /// to 10.
        /// </summary>
        void IncrementTen(object sender, EventArgs e)
        {
            if (labelValueten >= maxValueTen)
            {
                labelValueten = 9;
            }
            labelValueten++;
            countTen.Text = labelValueten.ToString();
        }
        /// <summary>
        /// Zeroes the capped counter and loads a rewarded video rather than an interstitial.
        /// </summary>
        void ResetTen(object sender, EventArgs e)
        {
            labelValueten = 0;
            countTen.Text = labelValueten.ToString();
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-0000000000000000/0000000001");
        }


        /// <summary>
        /// Unbounded counter for the twelfth entry.
        /// </summary>
        void IncrementTwelve(object sender, EventArgs e)
        {
            labelValuetwelve++;
            countTwelve.Text = labelValuetwelve.ToString();
        }
        void ResetTwelve(object sender, EventArgs e)
        {
            labelValuetwelve = 0;
            countTwelve.Text = labelValuetwelve.ToString();
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-0000000000000000/0000000001");
        }

        /// <summary>
        /// Unbounded counter for the thirteenth entry.
        /// </summary>
        void IncrementThirteen(object sender, EventArgs e)
        {
            labelValuethirteen++;
            countThirteen.Text = labelValuethirteen.ToString();
        }
        void ResetThirteen(object sender, EventArgs e)
        {
            labelValuethirteen = 0;
            countThirteen.Text = labelValuethirteen.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }

        /// <summary>
        /// Unbounded counter for the fourteenth entry.
        /// </summary>
        void IncrementFourteen(object sender, EventArgs e)
        {
            labelValuefourteen++;
            countFourteen.Text = labelValuefourteen.ToString();
        }
        void ResetFourteen(object sender, EventArgs e)
        {
            labelValuefourteen = 0;
            countFourteen.Text = labelValuefourteen.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }

        /// <summary>
        /// Unbounded counter for the fifteenth entry.
        /// </summary>
        void IncrementFifteen(object sender, EventArgs e)
        {
            labelValuefifteen++;
            countFifteen.Text = labelValuefifteen.ToString();
        }
        void ResetFifteen(object sender, EventArgs e)
        {
            labelValuefifteen = 0;
            countFifteen.Text = labelValuefifteen.ToString();
            CrossMTAdmob.Current.LoadInterstitial("ca-app-pub-0000000000000000/0000000002");
        }



        /// <summary>
        /// Pushes the new page onto the navigation stack first, and requests the ad load only after
        /// the push has completed.
        /// </summary>
        async void Translitrate_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new TranslitratePage());
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-0000000000000000/0000000001");
        }

        /// <summary>
        /// Follows the same order as the other navigation handler: await the push, then request the
        /// rewarded-video load.
        /// </summary>
        async void Azkar_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new AzkarPage());
            CrossMTAdmob.Current.LoadRewardedVideo("ca-app-pub-0000000000000000/0000000001");
        }
    }
}
