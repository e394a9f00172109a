/*
 * Gives a page a title and two commands, each of which opens one fixed app-store listing in the
 * browser. The commands are built once in the constructor and are never replaced.
 */
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Zikiranbayansallah.ViewModels
{
    public class DownloadViewModel
    {
        public DownloadViewModel()
        {
            OpenWebCommandSite = new Command(async () => await Browser.OpenAsync("https://play.google.com/store/apps/details?id=com.companyname.arbaunahadith"));
            OpenWebCommandNames = new Command(async () => await Browser.OpenAsync("https://play.google.com/store/apps/details?id=com.companyname.asmaulhusna"));
        }

        public string Title { get; set; } = "More Apps";

        public ICommand OpenWebCommandSite { get; }

        public ICommand OpenWebCommandNames { get; }
    }
}
