/*
 * Tests the full page, reached from home through the Azkar page's Full toolbar item. It covers the
 * Transliteration link and its ad, the counter caps, which kind of ad each reset shows, and the
 * share text built from every label.
 */
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xunit;
using Zikiranbayansallah.Views;

namespace Zikiranbayansallah.Tests
{
    public class FullTests
    {
        static FullPage Open(Started app)
        {
            app.Tap("[Read More]");
            app.Tap("[toolbar] Full");
            return Assert.IsType<FullPage>(app.Top);
        }

        /// <summary>
        /// Yields the element and then all of its logical descendants, depth first with each parent
        /// before its children. Unlike the host's screen listing, it includes hidden elements.
        /// </summary>
        static IEnumerable<Element> Tree(Element element)
        {
            return new[] { element }.Concat(((IElementController)element).LogicalChildren.SelectMany(Tree));
        }

        [Fact]
        public void FromTheAzkarPageFullOpensWhereTransliterationOpensTranslitratePageAndThenARewardedAd()
        {
            using (var app = new Started())
            {
                Open(app);
                // Only output after this length is compared, so the check sees exactly one
                // rewarded-video line from the Transliteration tap.
                var before = app.Output.Length;
                app.Tap("[toolbar] Transliteration");
                Assert.IsType<TranslitratePage>(app.Top);
                Assert.Equal("[ad] rewarded video shown\n", app.Output.Substring(before));
                Assert.Contains("Allahumma antas-salam wa minkas-salam", app.Phone.Screen());
            }
        }

        [Fact]
        public void TheEighthCounterWrapsAtItsCap()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                // Index 7 is the eighth "+". One tap shows 1, and a second tap still shows 1.
                app.Tap("[+]", 7);
                Assert.Equal("1", app.Text(page, "countEight"));
                app.Tap("[+]", 7);
                Assert.Equal("1", app.Text(page, "countEight"));
            }
        }

        [Fact]
        public void TheTenthCounterStopsAt10()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                // Eleven taps, one more than the cap, leave the count at 10.
                for (int i = 0; i < 11; i++)
                {
                    app.Tap("[+]", 8);
                }
                Assert.Equal("10", app.Text(page, "countTen"));
            }
        }

        [Fact]
        public void AResetShowsItsOwnKindOfAd()
        {
            using (var app = new Started())
            {
                Open(app);
                var before = app.Output.Length;
                // Resets differ by row: index 0 shows a rewarded video, and index 3 shows an
                // interstitial.
                app.Tap("[Reset]", 0);
                Assert.Equal("[ad] rewarded video shown\n", app.Output.Substring(before));
                before = app.Output.Length;
                app.Tap("[Reset]", 3);
                Assert.Equal("[ad] interstitial shown\n", app.Output.Substring(before));
            }
        }

        [Fact]
        public void ShareSendsTheArabicTitleEveryLabelInThePagesOrderAndTheStoreLink()
        {
            using (var app = new Started())
            {
                var page = Open(app);
                // Counter labels read "0" when the page opens, so leaving out that text keeps the
                // 35 text labels in tree order. The share text is expected to use that same order.
                var labels = app.Read(() => Tree(page).OfType<Label>().Where(label => label.Text != "0").Select(label => label.Text).ToList());
                Assert.Equal(35, labels.Count);
                app.Tap("[Share]");
                Assert.EndsWith("[share] Share!\nالأذكار بعد الصلاة المفروضة\n\n" + string.Join("\n\n", labels)
                    + "\n\nhttps://play.google.com/store/apps/details?id=com.companyname.zikiranbayansallah\n", app.Output);
            }
        }
    }
}
