// Stand-in for the phone services of Xamarin.Essentials that the app calls; the served package
// throws NotImplementedInReferenceAssemblyException for them off a phone. MainThread hands on to
// Xamarin.Forms; the share sheet and the browser write what they were given.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        public static void BeginInvokeOnMainThread(Action action)
        {
            Xamarin.Forms.Device.BeginInvokeOnMainThread(action);
        }
    }

    public class ShareTextRequest
    {
        public string Text { get; set; }
        public string Title { get; set; }
    }

    public static class Share
    {
        public static Task RequestAsync(ShareTextRequest request)
        {
            Console.WriteLine("[share] " + request.Title + "\n" + request.Text);
            return Task.CompletedTask;
        }
    }

    public static class Browser
    {
        public static Task OpenAsync(string uri)
        {
            Console.WriteLine("[browser] " + uri);
            return Task.CompletedTask;
        }
    }
}
