/*
 * Drives the Azkar page through the started app. Each test opens the page from home and taps its
 * counters, share, play, pause and loop controls, picked by label and index or by control name. It
 * then checks label text, button visibility, the player's Loop, and the lines printed for ads,
 * shares and audio.
 */
using System.Linq;
using Plugin.SimpleAudioPlayer;
using Xamarin.Forms;
using Xunit;
using Zikiranbayansallah.Views;

namespace Zikiranbayansallah.Tests
{
    public class AzkarTests
    {
        /// <summary>
        /// These are the name suffixes of the page's rows, so "btnPause" + row names that row's
        /// pause button. The first row's controls have no suffix, which is why the list starts with
        /// the empty string.
        /// </summary>
        static readonly string[] Rows = { "", "two", "three", "four", "five", "six", "seven", "eight", "ten", "twelve", "thirteen", "fourteen", "fifteen" };

        /// <summary>
        /// Every test reaches the page this way. The type assertion fails the test at once if the
        /// tap led anywhere else.
        /// </summary>
        static AzkarPage Open(Started app)
        {
            app.Tap("[Read More]");
            return Assert.IsType<AzkarPage>(app.Top);
        }

        /// <summary>
        /// Looks up a button by its x:Name on the given page and reports whether it is visible
        /// right now.
        /// </summary>
        static bool Shows(Started app, Page page, string name)
        {
            return app.Read(() => page.FindByName<Button>(name).IsVisible);
        }

        [Fact]
        public void ReadMoreOpensTheAzkarPageAndThenAnInterstitialIsShown()
        {
            using (var app = new Started())
            {
                Open(app);
                // The interstitial line has to be the last thing printed, after whatever opening
                // the page printed.
                Assert.EndsWith("[ad] interstitial shown\n", app.Output);
            }
        }

        [Fact]
        public void AppearingHidesEveryPause()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                // Nothing is playing yet, so every row starts with its pause button hidden.
                Assert.All(Rows, row => Assert.False(Shows(app, page, "btnPause" + row)));
                app.Tap("btnPlayseven", page);
                Assert.True(Shows(app, page, "btnPauseseven"));
                // Going to the full page and back makes the host send this page Disappearing and
                // then Appearing again. That return alone must hide the pause button of the seven
                // row.
                app.Tap("[toolbar] Full");
                app.Phone.Tap("back");
                Assert.Same(page, app.Top);
                Assert.All(Rows, row => Assert.False(Shows(app, page, "btnPause" + row)));
            }
        }

        [Fact]
        public void ACounterCountsResetsToZeroAndItsResetShowsItsAd()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                // The index picks among buttons with the same label. Index 1 is the second "+",
                // the one whose count shows in countTwo.
                app.Tap("[+]", 1);
                app.Tap("[+]", 1);
                Assert.Equal("2", app.Text(page, "countTwo"));
                // Only output printed after this length is compared, so the check sees just what
                // the reset printed: one rewarded-video line.
                var before = app.Output.Length;
                app.Tap("[Reset]", 1);
                Assert.Equal("0", app.Text(page, "countTwo"));
                Assert.Equal("[ad] rewarded video shown\n", app.Output.Substring(before));
            }
        }

        [Fact]
        public void TheSeventhCounterStartsAtZeroAndStopsAt33()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                app.Tap("[+]", 6);
                Assert.Equal("1", app.Text(page, "countSeven"));
                // One tap has already made it 1. Thirty-four more make 35 taps in all, yet the
                // count holds at 33.
                for (int i = 0; i < 34; i++)
                {
                    app.Tap("[+]", 6);
                }
                Assert.Equal("33", app.Text(page, "countSeven"));
            }
        }

        [Fact]
        public void ARowsShareSendsItsHeadingArabicTransliterationEnglishAndStoreLink()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                // Index 2 shares the third row, whose label names carry the suffix "three". The
                // expected text is both headings, then that row's Arabic, transliteration and
                // English with blank lines between them, and the store link last.
                app.Tap("[Share]", 2);
                Assert.Contains("[share] Share!\nZIKIRAI DA AKE YI BAYAN SALLOLIN FARILLA\n\nREMEMBRANCES AFTER THE OBLIGATORY PRAYERS\n\n"
                    + app.Text(page, "BodyArabicthreeShare") + "\n\n" + app.Text(page, "BodyTranslitratethreeShare") + "\n\n"
                    + app.Text(page, "BodyEnglishthreeShare") + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah\n",
                    app.Output);
            }
        }

        [Fact]
        public void PlaySwapsToPauseAndPlaysThatRowsFileAndPauseSwapsBack()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                app.Tap("btnPlaytwelve", page);
                Assert.True(Shows(app, page, "btnPausetwelve"));
                Assert.False(Shows(app, page, "btnPlaytwelve"));
                // The output has to end with this row's file, so the play tap prints nothing after
                // the play line.
                Assert.EndsWith("[audio] playing twelveayatulkursy.mp3\n", app.Output);
                app.Tap("btnPausetwelve", page);
                Assert.True(Shows(app, page, "btnPlaytwelve"));
                Assert.False(Shows(app, page, "btnPausetwelve"));
            }
        }

        [Fact]
        public void ALoopSwitchSetsThePlayersLoop()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                // Each tap flips the switch, and Loop follows it on the one player that
                // CrossSimpleAudioPlayer.Current hands out to the whole app.
                app.Tap("switchLoopfour", page);
                Assert.True(CrossSimpleAudioPlayer.Current.Loop);
                app.Tap("switchLoopfour", page);
                Assert.False(CrossSimpleAudioPlayer.Current.Loop);
            }
        }

        [Fact]
        public void ATracksEndTurnsEveryRowBackToPlay()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                app.Tap("btnPlay", page);
                app.Tap("btnPlayfive", page);
                // Starting a second row leaves the first row's pause button showing.
                Assert.True(Shows(app, page, "btnPause"));
                // The audio player's track lasts 3 s. Waiting 3.5 s leaves half a second for the
                // end event to reach the main thread.
                app.Wait(3.5);
                // Once the track ends, every row, not only the fifth, is back to play and none of
                // them shows pause.
                Assert.All(Rows, row => Assert.False(Shows(app, page, "btnPause" + row)));
                Assert.All(Rows, row => Assert.True(Shows(app, page, "btnPlay" + row)));
            }
        }
    }
}
