/*
 * Tests the home page and where its toolbar items and card buttons lead. It times animations and
 * late banners with app.Wait, then checks control properties, the top page, and the printed alert,
 * share and browser lines.
 */
using Xamarin.Forms;
using Xunit;
using Zikiranbayansallah.Views;

namespace Zikiranbayansallah.Tests
{
    public class HomeTests
    {
        [Fact]
        public void StartsOnHomeWhereTheAzkarIconTurnsAndTheCardIconsFadeInTurn()
        {
            using (var app = new Started())
            {
                // The root page is a navigation page, so Top is its current page.
                Assert.IsType<NavigationPage>(app.Phone.App.MainPage);
                var home = Assert.IsType<HomePage>(app.Top);
                // Rotation is sampled at 0.5 s and again one second later. A rise of 20 to 60
                // degrees shows the icon keeps turning without fixing its exact speed.
                app.Wait(0.5);
                var turned = app.Read(() => home.FindByName<Image>("AzkarImg").Rotation);
                app.Wait(1);
                Assert.InRange(app.Read(() => home.FindByName<Image>("AzkarImg").Rotation) - turned, 20, 60);
                // About 1.5 s in, the Khulafau icon is part way faded in (opacity 0.1 to 0.5),
                // while the Arbauna and Names icons are still at 0.
                var khulafau = app.Read(() => home.FindByName<Image>("KhulafauImg").Opacity);
                Assert.InRange(khulafau, 0.1, 0.5);
                Assert.Equal(0, app.Read(() => home.FindByName<Image>("ArbaunaImg").Opacity));
                Assert.Equal(0, app.Read(() => home.FindByName<Image>("NamesImg").Opacity));
            }
        }

        [Fact]
        public void MessageShowsItsAlert()
        {
            using (var app = new Started())
            {
                // The host accepts every alert, so the tap returns and the alert line is already
                // in the output.
                app.Tap("[toolbar] Message");
                Assert.Contains("[alert] Message: You can also go down and download", app.Output);
            }
        }

        [Fact]
        public void AboutOpensAndItsBannersShowTenSecondsLater()
        {
            using (var app = new Started())
            {
                app.Tap("[toolbar] About");
                Assert.IsType<AboutPage>(app.Top);
                // No banner is listed at the start or after 9 s. By 10.5 s four items can be
                // tapped, toolbar items included.
                Assert.DoesNotContain("ad banner", app.Phone.Screen());
                app.Wait(9);
                Assert.DoesNotContain("ad banner", app.Phone.Screen());
                app.Wait(1.5);
                Assert.Equal(4, app.Phone.Items().Count);
            }
        }

        [Fact]
        public void SettingsSwitchTurnsThePagesDark()
        {
            using (var app = new Started())
            {
                var home = app.Top;
                // The theme starts out light, so home has its light background.
                Assert.Equal(Color.FromHex("#F2F2F7"), app.Read(() => home.BackgroundColor));
                app.Tap("[toolbar] Settings");
                Assert.IsType<SettingsPage>(app.Top);
                // The host lists a switch by its state, so "switch off" is the dark-theme switch
                // before its first toggle.
                app.Tap("switch off");
                Assert.Equal(OSAppTheme.Dark, app.Phone.App.UserAppTheme);
                Assert.Equal(Color.Black, app.Read(() => app.Top.BackgroundColor));
                app.Phone.Tap("back");
                // Back on home, the page built before the toggle has turned black too.
                Assert.Equal(Color.Black, app.Read(() => home.BackgroundColor));
            }
        }

        [Fact]
        public void ShareSharesTheAppsLink()
        {
            using (var app = new Started())
            {
                app.Tap("[toolbar] Share");
                Assert.Contains("[share] Share Notes\n https://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah Check out", app.Output);
            }
        }

        [Fact]
        public void MoreOpensKhulafauPage()
        {
            using (var app = new Started())
            {
                app.Tap("[More]");
                Assert.IsType<KhulafauPage>(app.Top);
                Assert.Contains("Abubakar", app.Phone.Screen());
            }
        }

        [Fact]
        public void ReadOnEachCardOpensDownloadPageWhoseDownloadsOpenTheirStorePages()
        {
            using (var app = new Started())
            {
                // Index 0 is the first card's Read button. The second card's Read button opens a
                // DownloadPage as well.
                app.Tap("[Read]", 0);
                Assert.IsType<DownloadPage>(app.Top);
                app.Tap("[Download]", 0);
                // The first Download runs the first store command, which opens the arbaunahadith
                // listing.
                Assert.Contains("[browser] https://play.google.com/store/apps/details?id=com.companyname.arbaunahadith", app.Output);
                app.Wait(10.5);
                // Ten and a half seconds later this page lists three banners.
                Assert.Equal(3, app.Phone.Items().FindAll(item => Host.Phone.Describe(item) == "ad banner").Count);
                app.Phone.Tap("back");
                app.Tap("[Read]", 1);
                Assert.IsType<DownloadPage>(app.Top);
                // The second Download runs the other command, which opens the asmaulhusna listing.
                app.Tap("[Download]", 1);
                Assert.Contains("[browser] https://play.google.com/store/apps/details?id=com.companyname.asmaulhusna", app.Output);
            }
        }
    }
}
