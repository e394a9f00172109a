/*
 * Runs a page of after-prayer remembrance rows. Each row has a play/pause pair and a loop switch,
 * and some rows also have a tap counter with a reset and a share button. All rows share the single
 * CrossSimpleAudioPlayer instance. A Play handler selects the row's file in picker,
 * picker_SelectedIndexChanged loads that file into the player, and Play and Pause then act on
 * whatever is loaded. The PlaybackEnded handler and OnAppearing keep the button pairs consistent.
 * Counter resets also request interstitial or rewarded ads, and the ad Loaded handlers wired in
 * the constructor show each ad as soon as it arrives.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Xamarin.Forms.Xaml;

namespace Zikiranbayansallah.Views
{
    public partial class AzkarPage : ContentPage
    {
        public ObservableCollection<Albuma> MyImages { get; set; }
        /// <summary>
        /// The tap counts for the first six counters start at 0 and have no upper limit. Each count
        /// is written to its matching label by its Increment and Reset handlers.
        /// </summary>
        int labelValue = 0;
        int labelValuetwo = 0;
        int labelValuethree = 0;
        int labelValuefour = 0;
        int labelValuefive = 0;
        int labelValuesix = 0;
        int labelValueseven = 0;
        /// <summary>
        /// This is the upper bound IncrementSeven holds labelValueseven to. IncrementSeven also
        /// hard-codes 32, one below this value.
        /// </summary>
        int maxValueSeven = 33;
        int labelValueeight = 1;
        int maxValueEight = 1;
        int labelValueten = 1;
        int maxValueTen = 10;
        public AzkarPage()
        {

            // InitializeComponent must run first because it creates the XAML elements (myAds,
            // picker, buttons, switches) that every later statement in the constructor uses.
            InitializeComponent();

            // The banners stay as XAML sets them until 10000 ms have passed, and then both are
            // made visible. Queuing this on the main thread keeps the IsVisible changes on the UI
            // thread even though the delay is awaited.
            MainThread.BeginInvokeOnMainThread(async () => {
                await Task.Delay(10000);
                myAds.IsVisible = true;
                myAdsB.IsVisible = true;
            });

            // The Load calls in the reset handlers and in interstitial_Clicked only request an
            // interstitial. This handler is what displays it, immediately after the plugin reports
            // it loaded.
            MarcTron.Plugin.CrossMTAdmob.Current.OnInterstitialLoaded += (sender, args) =>
            {
                MarcTron.Plugin.CrossMTAdmob.Current.ShowInterstitial();

            };

            // This works the same way as the interstitial handler: every rewarded video requested
            // anywhere on the page is shown as soon as it finishes loading.
            MarcTron.Plugin.CrossMTAdmob.Current.OnRewardedVideoAdLoaded += (sender, args) =>
            {
                MarcTron.Plugin.CrossMTAdmob.Current.ShowRewardedVideo();
                
            };
            // The first row's file must be selected before the Load below, because that call runs
            // ToString on SelectedItem, which would throw if the selection were still null.
            picker.SelectedItem = "astagfir.mp3";

            //For media .onLoad
            var player = Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current;
            // Any row may have started the shared player, so when playback ends every pair is
            // reset to play shown and pause hidden, not only the row that was playing.
            player.PlaybackEnded += delegate
            {
                btnPlay.IsVisible = true;
                btnPause.IsVisible = false;
                btnPlaytwo.IsVisible = true;
                btnPausetwo.IsVisible = false;
                btnPlaythree.IsVisible = true;
                btnPausethree.IsVisible = false;
                btnPlayfour.IsVisible = true;
                btnPausefour.IsVisible = false;
                btnPlayfive.IsVisible = true;
                btnPausefive.IsVisible = false;
                btnPlaysix.IsVisible = true;
                btnPausesix.IsVisible = false;
                btnPlayseven.IsVisible = true;
                btnPauseseven.IsVisible = false;
                btnPlayeight.IsVisible = true;
                btnPauseeight.IsVisible = false;
                btnPlayten.IsVisible = true;
                btnPauseten.IsVisible = false;
                btnPlaytwelve.IsVisible = true;
                btnPausetwelve.IsVisible = false;
                btnPlaythirteen.IsVisible = true;
                btnPausethirteen.IsVisible = false;
                btnPlayfourteen.IsVisible = true;
                btnPausefourteen.IsVisible = false;
                btnPlayfifteen.IsVisible = true;
                btnPausefifteen.IsVisible = false;
            };
            // Preloading the first file lets an initial tap on btnPlay play at once, because
            // reselecting the same item in the picker does not trigger a reload.
            player.Load(picker.SelectedItem.ToString());

            //For Playing Media
            btnPlay.Clicked += BtnPlayClicked;
            // Each Play/Pause pair has its own handlers, but every one of them drives the same
            // player instance, so only one file can be loaded at a time.
            btnPause.Clicked += BtnPauseClicked;

            btnPlaytwo.Clicked += BtnPlaytwoClicked;
            btnPausetwo.Clicked += BtnPausetwoClicked;

            btnPlaythree.Clicked += BtnPlaythreeClicked;
            btnPausethree.Clicked += BtnPausethreeClicked;

            btnPlayfour.Clicked += BtnPlayfourClicked;
            btnPausefour.Clicked += BtnPausefourClicked;

            btnPlayfive.Clicked += BtnPlayfiveClicked;
            btnPausefive.Clicked += BtnPausefiveClicked;

            btnPlaysix.Clicked += BtnPlaysixClicked;
            btnPausesix.Clicked += BtnPausesixClicked;

            btnPlayseven.Clicked += BtnPlaysevenClicked;
            btnPauseseven.Clicked += BtnPausesevenClicked;

            btnPlayeight.Clicked += BtnPlayeightClicked;
            btnPauseeight.Clicked += BtnPauseeightClicked;

            btnPlayten.Clicked += BtnPlaytenClicked;
            btnPauseten.Clicked += BtnPausetenClicked;

            btnPlaytwelve.Clicked += BtnPlaytwelveClicked;
            btnPausetwelve.Clicked += BtnPausetwelveClicked;

            btnPlaythirteen.Clicked += BtnPlaythirteenClicked;
            btnPausethirteen.Clicked += BtnPausethirteenClicked;

            btnPlayfourteen.Clicked += BtnPlayfourteenClicked;
            btnPausefourteen.Clicked += BtnPausefourteenClicked;

            btnPlayfifteen.Clicked += BtnPlayfifteenClicked;
            btnPausefifteen.Clicked += BtnPausefifteenClicked;
            //For toggle loop
            switchLoop.Toggled += SwitchLoopToggled;
            // Every switch writes the same Loop property on the shared player. Whichever switch
            // changed last decides looping for all rows, and the other switches do not move to
            // match it.
            switchLooptwo.Toggled += SwitchLooptwoToggled;
            switchLoopthree.Toggled += SwitchLoopthreeToggled;
            switchLoopfour.Toggled += SwitchLoopfourToggled;
            switchLoopfive.Toggled += SwitchLoopfiveToggled;
            switchLoopsix.Toggled += SwitchLoopsixToggled;
            switchLoopseven.Toggled += SwitchLoopsevenToggled;
            switchLoopeight.Toggled += SwitchLoopeightToggled;
            switchLoopten.Toggled += SwitchLooptenToggled;
            switchLooptwelve.Toggled += SwitchLooptwelveToggled;
            switchLoopthirteen.Toggled += SwitchLoopthirteenToggled;
            switchLoopfourteen.Toggled += SwitchLoopfourteenToggled;
            switchLoopfifteen.Toggled += SwitchLoopfifteenToggled;
        }

        protected override void OnAppearing()
        {
            // Each time the page appears, all pause buttons are hidden, which is the same state
            // the PlaybackEnded handler restores. Play buttons are not touched here.
            base.OnAppearing();
            btnPause.IsVisible = false;
            btnPausetwo.IsVisible = false;
            btnPausethree.IsVisible = false;
            btnPausefour.IsVisible = false;
            btnPausefive.IsVisible = false;
            btnPausesix.IsVisible = false;
            btnPauseseven.IsVisible = false;
            btnPauseeight.IsVisible = false;
            btnPauseten.IsVisible = false;
            btnPausetwelve.IsVisible = false;
            btnPausethirteen.IsVisible = false;
            btnPausefourteen.IsVisible = false;
            btnPausefifteen.IsVisible = false;
        }


        private void interstitial_Clicked(object sender, EventArgs e)
        {
            // This only requests the ad. The OnInterstitialLoaded handler added in the constructor
            // shows it once loading completes.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
            
        }

        private void reward_Clicked(object sender, EventArgs e)
        {
            // This only requests the ad. The OnRewardedVideoAdLoaded handler added in the
            // constructor shows it once it has loaded.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
            

        }

        /// <summary>
        /// The same order as FullPage's Azkar_Clicked: navigate first, then load the rewarded ad.
        /// </summary>
        async void Full_Clicked(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new FullPage());
            MarcTron.Plugin.CrossMTAdmob.Current.LoadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
        }

        //For toggle loop
        private void SwitchLoopToggled(object sender, ToggledEventArgs e)
        {
            // Looping is set on the shared player, so it applies to whichever file is currently
            // loaded, not only to this row's file.
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoop.IsToggled;
        }
        private void SwitchLooptwoToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLooptwo.IsToggled;
        }
        private void SwitchLoopthreeToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopthree.IsToggled;
        }
        private void SwitchLoopfourToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopfour.IsToggled;
        }
        private void SwitchLoopfiveToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopfive.IsToggled;
        }
        private void SwitchLoopsixToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopsix.IsToggled;
        }
        private void SwitchLoopsevenToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopseven.IsToggled;
        }
        private void SwitchLoopeightToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopeight.IsToggled;
        }
        private void SwitchLooptenToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopten.IsToggled;
        }

        private void SwitchLooptwelveToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLooptwelve.IsToggled;
        }
        private void SwitchLoopthirteenToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopthirteen.IsToggled;
        }
        private void SwitchLoopfourteenToggled(object sender, ToggledEventArgs e)
        {
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopfourteen.IsToggled;
        }
        private void SwitchLoopfifteenToggled(object sender, ToggledEventArgs e)
        {
            // This is the last of the identical loop handlers. Each one reads only its own switch
            // and overwrites whatever value an earlier switch set.
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Loop = switchLoopfifteen.IsToggled;
        }

        private void BtnPlayClicked(object sender, EventArgs e)
        {
            // The pair is swapped before playback starts. Setting SelectedItem raises
            // SelectedIndexChanged when the file differs, and picker_SelectedIndexChanged loads it
            // before Play runs. If the file is already selected, no event fires and Play acts on
            // the file already loaded.
            btnPause.IsVisible = true;
            btnPlay.IsVisible = false;
            picker.SelectedItem = "astagfir.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPauseClicked(object sender, EventArgs e)
        {
            btnPlay.IsVisible = true;
            btnPause.IsVisible = false;
            // Pause acts on the shared player regardless of which row started it. Only this row's
            // buttons are swapped; another row that is playing keeps showing its pause button.
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlaytwoClicked(object sender, EventArgs e)
        {
            btnPausetwo.IsVisible = true;
            btnPlaytwo.IsVisible = false;
            // If a different row's Play is tapped while one row is playing, the picker change
            // reloads the player with the new file. The earlier row's pause button stays visible
            // until playback ends.
            picker.SelectedItem = "twoallahumaants.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausetwoClicked(object sender, EventArgs e)
        {
            btnPlaytwo.IsVisible = true;
            btnPausetwo.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlaythreeClicked(object sender, EventArgs e)
        {
            btnPausethree.IsVisible = true;
            btnPlaythree.IsVisible = false;
            // This row uses the same file as row eight. After one of the two has been played,
            // tapping the other leaves SelectedItem unchanged, so no reload happens and Play uses
            // the player as already loaded.
            picker.SelectedItem = "eightlailaha.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausethreeClicked(object sender, EventArgs e)
        {
            btnPlaythree.IsVisible = true;
            btnPausethree.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlayfourClicked(object sender, EventArgs e)
        {
            btnPausefour.IsVisible = true;
            btnPlayfour.IsVisible = false;
            picker.SelectedItem = "fourlahaula.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausefourClicked(object sender, EventArgs e)
        {
            btnPlayfour.IsVisible = true;
            btnPausefour.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlayfiveClicked(object sender, EventArgs e)
        {
            btnPausefive.IsVisible = true;
            btnPlayfive.IsVisible = false;
            picker.SelectedItem = "fivelailamukh.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausefiveClicked(object sender, EventArgs e)
        {
            btnPlayfive.IsVisible = true;
            btnPausefive.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlaysixClicked(object sender, EventArgs e)
        {
            btnPausesix.IsVisible = true;
            btnPlaysix.IsVisible = false;
            picker.SelectedItem = "sixallahumalamania.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausesixClicked(object sender, EventArgs e)
        {
            btnPlaysix.IsVisible = true;
            btnPausesix.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlaysevenClicked(object sender, EventArgs e)
        {
            btnPauseseven.IsVisible = true;
            btnPlayseven.IsVisible = false;
            picker.SelectedItem = "sevensubhana.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausesevenClicked(object sender, EventArgs e)
        {
            btnPlayseven.IsVisible = true;
            btnPauseseven.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlayeightClicked(object sender, EventArgs e)
        {
            btnPauseeight.IsVisible = true;
            btnPlayeight.IsVisible = false;
            // Shares its file with row three; see the note there about reselecting an item that is
            // already selected.
            picker.SelectedItem = "eightlailaha.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPauseeightClicked(object sender, EventArgs e)
        {
            btnPlayeight.IsVisible = true;
            btnPauseeight.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlaytenClicked(object sender, EventArgs e)
        {
            btnPauseten.IsVisible = true;
            btnPlayten.IsVisible = false;
            picker.SelectedItem = "tenlailahyuhyiw.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausetenClicked(object sender, EventArgs e)
        {
            btnPlayten.IsVisible = true;
            btnPauseten.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlaytwelveClicked(object sender, EventArgs e)
        {
            btnPausetwelve.IsVisible = true;
            btnPlaytwelve.IsVisible = false;
            // Every Play handler follows the same three steps: swap the pair, select the file,
            // then play. Keeping the selection before Play is what makes the new file load first.
            picker.SelectedItem = "twelveayatulkursy.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausetwelveClicked(object sender, EventArgs e)
        {
            btnPlaytwelve.IsVisible = true;
            btnPausetwelve.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlaythirteenClicked(object sender, EventArgs e)
        {
            btnPausethirteen.IsVisible = true;
            btnPlaythirteen.IsVisible = false;
            picker.SelectedItem = "thirteenikhlas.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausethirteenClicked(object sender, EventArgs e)
        {
            btnPlaythirteen.IsVisible = true;
            btnPausethirteen.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlayfourteenClicked(object sender, EventArgs e)
        {
            btnPausefourteen.IsVisible = true;
            btnPlayfourteen.IsVisible = false;
            picker.SelectedItem = "fourteenfalaq.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausefourteenClicked(object sender, EventArgs e)
        {
            btnPlayfourteen.IsVisible = true;
            btnPausefourteen.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void BtnPlayfifteenClicked(object sender, EventArgs e)
        {
            btnPausefifteen.IsVisible = true;
            btnPlayfifteen.IsVisible = false;
            picker.SelectedItem = "fifteennas.mp3";
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Play();
        }
        private void BtnPausefifteenClicked(object sender, EventArgs e)
        {
            btnPlayfifteen.IsVisible = true;
            btnPausefifteen.IsVisible = false;
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Pause();
        }

        private void picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This loads the newly selected file into the shared player, and every Play handler
            // relies on it running when that handler sets SelectedItem. ToString would throw if
            // the picker selection were cleared to null.
            Plugin.SimpleAudioPlayer.CrossSimpleAudioPlayer.Current.Load(picker.SelectedItem.ToString());
        }

        void IncrementAstagfr(object sender, EventArgs e)
        {
            // The count goes up by one per tap with no cap, and the label shows the new total; for
            // example, 4 becomes 5.
            labelValue++;
            countAstagfr.Text = labelValue.ToString();
        }
        void ResetAstagfr(object sender, EventArgs e)
        {
            labelValue = 0;
            countAstagfr.Text = labelValue.ToString();
            // After zeroing, this requests an interstitial, which the constructor's handler shows
            // when it loads. Across the counters, the reset handlers alternate between
            // interstitial and rewarded requests.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");
        }
        async void ShareText_OnClicked(object sender, EventArgs e)
        {
            var s = new ShareTextRequest();
            // The share text is built as a heading, then the Arabic, transliteration and English
            // labels, then a store link, each separated by a blank line. The labels are read at
            // tap time, so it contains their current text.
            s.Text = "ZIKIRAI DA AKE YI BAYAN SALLOLIN FARILLA\n\nREMEMBRANCES AFTER THE OBLIGATORY PRAYERS" + "\n\n" + BodyArabicShare.Text + "\n\n" + BodyTranslitrateShare.Text + "\n\n" + BodyEnglishShare.Text + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah";
            s.Title = "Share!";
            // This hands the text and title to the operating system's share dialog through
            // Xamarin.Essentials.
            await Share.RequestAsync(s);
        }


        void IncrementTwo(object sender, EventArgs e)
        {
            labelValuetwo++;
            // Same counting as the first counter, kept in labelValuetwo and written to countTwo.
            countTwo.Text = labelValuetwo.ToString();
        }
        void ResetTwo(object sender, EventArgs e)
        {
            labelValuetwo = 0;
            countTwo.Text = labelValuetwo.ToString();
            // The second counter's reset requests a rewarded video instead of an interstitial. The
            // OnRewardedVideoAdLoaded handler shows it when it is ready.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");
        }
        async void ButtonShareTwo_Clicked(object sender, EventArgs e)
        {
            var s = new ShareTextRequest();
            // Same layout as the first share, reading the row-two Arabic, transliteration and
            // English labels.
            s.Text = "ZIKIRAI DA AKE YI BAYAN SALLOLIN FARILLA\n\nREMEMBRANCES AFTER THE OBLIGATORY PRAYERS" + "\n\n" + BodyArabictwoShare.Text + "\n\n" + BodyTranslitratetwoShare.Text + "\n\n" + BodyEnglishtwoShare.Text + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah";
            s.Title = "Share!";
            await Share.RequestAsync(s);
        }

        void IncrementThree(object sender, EventArgs e)
        {
            labelValuethree++;
            // Same counting as above for the third counter; it has no upper limit.
            countThree.Text = labelValuethree.ToString();
        }
        void ResetThree(object sender, EventArgs e)
        {
            labelValuethree = 0;
            countThree.Text = labelValuethree.ToString();
            // The third reset requests an interstitial, continuing the alternation that started
            // with the first counter.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");

        }
        async void ButtonShareThree_Clicked(object sender, EventArgs e)
        {
            var s = new ShareTextRequest();
            // Same layout as the other shares, built from the row-three labels.
            s.Text = "ZIKIRAI DA AKE YI BAYAN SALLOLIN FARILLA\n\nREMEMBRANCES AFTER THE OBLIGATORY PRAYERS" + "\n\n" + BodyArabicthreeShare.Text + "\n\n" + BodyTranslitratethreeShare.Text + "\n\n" + BodyEnglishthreeShare.Text + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah";
            s.Title = "Share!";
            await Share.RequestAsync(s);
        }

        void IncrementFour(object sender, EventArgs e)
        {
            labelValuefour++;
            // Same counting as above for the fourth counter, shown in countFour.
            countFour.Text = labelValuefour.ToString();
        }
        void ResetFour(object sender, EventArgs e)
        {
            labelValuefour = 0;
            countFour.Text = labelValuefour.ToString();
            // The fourth reset requests a rewarded video.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");

        }
        async void ButtonShareFour_Clicked(object sender, EventArgs e)
        {
            var s = new ShareTextRequest();
            // Same layout as the other shares, built from the row-four labels.
            s.Text = "ZIKIRAI DA AKE YI BAYAN SALLOLIN FARILLA\n\nREMEMBRANCES AFTER THE OBLIGATORY PRAYERS" + "\n\n" + BodyArabicfourShare.Text + "\n\n" + BodyTranslitratefourShare.Text + "\n\n" + BodyEnglishfourShare.Text + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah";
            s.Title = "Share!";
            await Share.RequestAsync(s);
        }

        void IncrementFive(object sender, EventArgs e)
        {
            labelValuefive++;
            // Same counting as above for the fifth counter, shown in countFive.
            countFive.Text = labelValuefive.ToString();
        }
        void ResetFive(object sender, EventArgs e)
        {
            labelValuefive = 0;
            countFive.Text = labelValuefive.ToString();
            // The fifth reset requests an interstitial.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadInterstitial("YOUR_ADMOB_INTERSTITIAL_UNIT_ID");

        }

        async void ButtonShareFive_Clicked(object sender, EventArgs e)
        {
            var s = new ShareTextRequest();
            // Same layout as the other shares, built from the row-five labels.
            s.Text = "ZIKIRAI DA AKE YI BAYAN SALLOLIN FARILLA\n\nREMEMBRANCES AFTER THE OBLIGATORY PRAYERS" + "\n\n" + BodyArabicfiveShare.Text + "\n\n" + BodyTranslitratefiveShare.Text + "\n\n" + BodyEnglishfiveShare.Text + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah";
            s.Title = "Share!";
            await Share.RequestAsync(s);
        }

        void IncrementSix(object sender, EventArgs e)
        {
            labelValuesix++;
            // Same counting as above for the sixth counter, shown in countSix.
            countSix.Text = labelValuesix.ToString();
        }
        void ResetSix(object sender, EventArgs e)
        {
            labelValuesix = 0;
            countSix.Text = labelValuesix.ToString();
            // The sixth reset requests a rewarded video.
            MarcTron.Plugin.CrossMTAdmob.Current.LoadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");

        }
        async void ButtonShareSix_Clicked(object sender, EventArgs e)
        {
            var s = new ShareTextRequest();
            // Same layout as the other shares, built from the row-six labels.
            s.Text = "ZIKIRAI DA AKE YI BAYAN SALLOLIN FARILLA\n\nREMEMBRANCES AFTER THE OBLIGATORY PRAYERS" + "\n\n" + BodyArabicsixShare.Text + "\n\n" + BodyTranslitratesixShare.Text + "\n\n" + BodyEnglishsixShare.Text + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah";
            s.Title = "Share!";
            await Share.RequestAsync(s);
        }

        void IncrementSeven(object sender, EventArgs e)
        {
            // This caps the count at maxValueSeven. At 33 or above, the value is set to 32 so the
            // increment below lands on 33 again. For example, 32 becomes 33, and then each later
            // tap goes 33 to 32 to 33, so the label keeps showing 33.
            if (labelValueseven >= maxValueSeven)
            {
                // The literal 32 is one less than maxValueSeven, so changing the cap means
                // changing this number too; otherwise the shown count would settle on a different
                // value.
                labelValueseven = 32;
            }
            labelValueseven++;
            countSeven.Text = labelValueseven.ToString();
        }
        /// <summary>
        /// Reset sets this counter back to 0, its start value, so the next tap shows 1. It then
        /// requests a rewarded video.
        /// </summary>
        void ResetSeven(object sender, EventArgs e)
        {
            labelValueseven = 0;
            countSeven.Text = labelValueseven.ToString();
            MarcTron.Plugin.CrossMTAdmob.Current.LoadRewardedVideo("YOUR_ADMOB_REWARDED_UNIT_ID");

        }
    }
}
