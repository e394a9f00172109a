// Stand-in for the phone platform's services (a Xamarin.Forms Android or iOS host, none of which
// runs here): one main thread that runs what is posted to it in turn, as a phone's UI thread does,
// and a timer-driven Ticker that sends the animations' signals on it in real time.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Zikiranbayansallah.Host
{
    public class UiThread : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread;

        public UiThread()
        {
            thread = new Thread(Run) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public bool IsCurrent
        {
            get { return Thread.CurrentThread == thread; }
        }

        public void Post(Action action)
        {
            queue.Add(action);
        }

        public override void Post(SendOrPostCallback callback, object state)
        {
            queue.Add(() => callback(state));
        }

        public T Invoke<T>(Func<T> function)
        {
            if (IsCurrent)
            {
                return function();
            }
            var result = new TaskCompletionSource<T>();
            queue.Add(() =>
            {
                try
                {
                    result.SetResult(function());
                }
                catch (Exception e)
                {
                    result.SetException(e);
                }
            });
            return result.Task.GetAwaiter().GetResult();
        }

        void Run()
        {
            SetSynchronizationContext(this);
            foreach (var action in queue.GetConsumingEnumerable())
            {
                action();
            }
        }
    }

    // Its own thread, not the thread pool's timers, so that a busy pool can't hold up animations.
    class PhoneTicker : Ticker
    {
        readonly UiThread main;
        volatile bool enabled;
        Thread thread;

        public PhoneTicker(UiThread main)
        {
            this.main = main;
        }

        protected override void EnableTimer()
        {
            enabled = true;
            if (thread == null)
            {
                thread = new Thread(Run) { IsBackground = true, Name = "ticker" };
                thread.Start();
            }
        }

        protected override void DisableTimer()
        {
            enabled = false;
        }

        void Run()
        {
            while (true)
            {
                Thread.Sleep(16);
                if (enabled)
                {
                    main.Post(() => SendSignals());
                }
            }
        }
    }

    class PhonePlatform : IPlatformServices, ISystemResourcesProvider
    {
        public UiThread Main { get; } = new UiThread();

        public bool IsInvokeRequired
        {
            get { return !Main.IsCurrent; }
        }

        /// <summary>
        /// This stub always returns Light, whereas a real Android or iOS host reports the device's
        /// current theme. The settings page sets its switch from this value, so here that switch
        /// always starts off.
        /// </summary>
        public OSAppTheme RequestedTheme
        {
            get { return OSAppTheme.Light; }
        }

        public string RuntimePlatform
        {
            get { return Device.Android; }
        }

        public void BeginInvokeOnMainThread(Action action)
        {
            Main.Post(action);
        }

        public Ticker CreateTicker()
        {
            return new PhoneTicker(Main);
        }

        public Assembly[] GetAssemblies()
        {
            return AppDomain.CurrentDomain.GetAssemblies();
        }

        public string GetHash(string input)
        {
            return GetMD5Hash(input);
        }

        public string GetMD5Hash(string input)
        {
            return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(input)));
        }

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 16;
                case NamedSize.Large: return 20;
                case NamedSize.Title: return 24;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name)
        {
            return Color.Default;
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => Main.Post(() =>
            {
                if (!callback())
                {
                    timer.Dispose();
                }
            }), null, interval, interval);
        }

        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("[browser] " + uri);
        }

        public void QuitApplication()
        {
            Environment.Exit(0);
        }

        /// <summary>
        /// This stub returns an empty dictionary, whereas a real Xamarin.Forms host fills it with
        /// the platform's system styles. Any lookup of those styles finds nothing here.
        /// </summary>
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }

        // No layout, network or storage on this stand-in: the app asks for none of them.
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            throw new NotSupportedException();
        }

        public Task<Stream> GetStreamAsync(Uri uri, System.Threading.CancellationToken cancellationToken)
        {
            throw new NotSupportedException();
        }

        public IIsolatedStorageFile GetUserStoreForApplication()
        {
            throw new NotSupportedException();
        }
    }
}
