// Stand-in for the phone that hosts the app: it does the platform's part of the start, sends
// Appearing to each page that it shows, answers each alert with its accept button, and as its
// screen writes the top page of the navigation stack with a numbered list of what can be tapped.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MarcTron.Plugin.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Zikiranbayansallah.Host
{
    public class Phone
    {
        static PhonePlatform platform;
        Page shown;

        public Application App { get; private set; }

        public Page Top
        {
            get { return Run(() => App.MainPage is NavigationPage navigation ? navigation.CurrentPage : App.MainPage); }
        }

        public static Phone Start()
        {
            if (platform == null)
            {
                // Enough pool threads that the app's Task.Run starts at once, as on a phone.
                System.Threading.ThreadPool.SetMinThreads(16, 16);
                platform = new PhonePlatform();
                Device.PlatformServices = platform;
                Device.SetIdiom(TargetIdiom.Phone);
                DependencyService.RegisterSingleton<ISystemResourcesProvider>(platform);
                MessagingCenter.Subscribe<Page, AlertArguments>(platform, Page.AlertSignalName, ShowAlert);
            }
            var phone = new Phone();
            phone.Run(() =>
            {
                phone.App = new App();
                phone.Show();
            });
            return phone;
        }

        public T Run<T>(Func<T> function)
        {
            return platform.Main.Invoke(function);
        }

        public void Run(Action action)
        {
            Run(() =>
            {
                action();
                return true;
            });
        }

        // Taps a toolbar item, a button or an ad banner, or toggles a switch, then shows the top
        // page once what the tap posted to the main thread has run.
        public void Tap(object item)
        {
            Run(() =>
            {
                if (item is ToolbarItem toolbarItem)
                {
                    ((IMenuItemController)toolbarItem).Activate();
                }
                else if (item is Button button)
                {
                    ((IButtonController)button).SendClicked();
                }
                else if (item is Switch toggle)
                {
                    toggle.IsToggled = !toggle.IsToggled;
                }
                else if (item is MTAdView banner)
                {
                    Console.WriteLine("[ad] banner " + banner.AdsId + " tapped");
                }
            });
            Run(Show);
        }

        // A typed line: a number from the screen's list, or "back". False when it is neither.
        public bool Tap(string typed)
        {
            if (typed == "back")
            {
                Run(() => App.MainPage.Navigation.PopAsync());
                Run(Show);
                return true;
            }
            var items = Items();
            if (int.TryParse(typed, out int number) && number >= 1 && number <= items.Count)
            {
                Tap(items[number - 1]);
                return true;
            }
            return false;
        }

        public string Screen()
        {
            return Run(() =>
            {
                var top = Top;
                var screen = new StringBuilder();
                screen.AppendLine("== " + top.GetType().Name + (string.IsNullOrEmpty(top.Title) ? "" : " \"" + top.Title + "\"")
                    + ", background " + top.BackgroundColor.ToHex());
                var items = Tappable(top);
                foreach (var element in top.ToolbarItems.Cast<object>().Concat(Visible(top)))
                {
                    if (element is Label label)
                    {
                        screen.AppendLine("     " + (label.Text ?? label.FormattedText?.ToString())?.Replace("\n", "\n     "));
                    }
                    else if (element is Image image)
                    {
                        screen.AppendLine(string.Format("     (image {0}, turned {1:0} degrees, opacity {2:0.00})", image.Source, image.Rotation % 360, image.Opacity));
                    }
                    else if (items.Contains(element))
                    {
                        screen.AppendLine(string.Format("{0,3}. {1}", items.IndexOf(element) + 1, Describe(element)));
                    }
                }
                return screen.ToString();
            });
        }

        static void ShowAlert(Page page, AlertArguments alert)
        {
            Console.WriteLine("[alert] " + alert.Title + ": " + alert.Message + " [" + (alert.Accept ?? alert.Cancel) + "]");
            alert.SetResult(alert.Accept != null);
        }

        void Show()
        {
            var top = Top;
            if (top == shown)
            {
                return;
            }
            shown?.SendDisappearing();
            App.MainPage.IsPlatformEnabled = true;
            top.IsPlatformEnabled = true;
            (shown == null ? App.MainPage : top).SendAppearing();
            shown = top;
        }

        static IEnumerable<Element> Visible(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
            {
                yield break;
            }
            yield return element;
            foreach (var child in ((IElementController)element).LogicalChildren)
            {
                foreach (var descendant in Visible(child))
                {
                    yield return descendant;
                }
            }
        }

        // What can be tapped on the top page, in the screen's order.
        public List<object> Items()
        {
            return Run(() => Tappable(Top));
        }

        static List<object> Tappable(Page page)
        {
            return page.ToolbarItems.Cast<object>()
                .Concat(Visible(page).Where(e => e is Button || e is Switch || e is MTAdView))
                .ToList();
        }

        public static string Describe(object item)
        {
            if (item is ToolbarItem toolbarItem)
            {
                return "[toolbar] " + toolbarItem.Text;
            }
            if (item is Button button)
            {
                return "[" + button.Text + "]";
            }
            if (item is Switch toggle)
            {
                return "switch " + (toggle.IsToggled ? "on" : "off");
            }
            return "ad banner";
        }
    }
}
