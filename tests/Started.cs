/*
 * A test fixture sends Console output into a synchronized string buffer, then starts a Phone and
 * offers helpers to tap items, read page values and sleep. Test parallelization is turned off
 * because Console.Out is shared by the whole process.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xunit;
using Zikiranbayansallah.Host;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Zikiranbayansallah.Tests
{
    // The app as stubs/Host starts it, with what the stand-ins write recorded.
    public class Started : IDisposable
    {
        readonly TextWriter console = Console.Out;
        readonly StringWriter output = new StringWriter();
        readonly TextWriter writer;

        public Started()
        {
            // Output locks this same wrapper, so reading the buffer is kept apart from writes made
            // through it.
            writer = TextWriter.Synchronized(output);
            Console.SetOut(writer);
            // The Phone starts after the redirection, so its startup output is captured.
            Phone = Phone.Start();
        }

        public Phone Phone { get; }

        public string Output
        {
            get
            {
                lock (writer)
                {
                    return output.ToString();
                }
            }
        }

        public Page Top
        {
            get { return Phone.Top; }
        }

        public void Tap(string name, int nth = 0)
        {
            // nth picks among items with the same description; nth 1 needs at least two matches,
            // or ElementAt throws.
            Phone.Tap(Phone.Items().Where(item => Phone.Describe(item) == name).ElementAt(nth));
        }

        public void Tap(string name, Page page)
        {
            // The name is looked up inside Phone.Run, and the found object is then tapped.
            Phone.Tap(Phone.Run(() => page.FindByName<object>(name)));
        }

        public T Read<T>(Func<T> read)
        {
            return Phone.Run(read);
        }

        public string Text(Page page, string name)
        {
            return Read(() => page.FindByName<Label>(name).Text);
        }

        public void Wait(double seconds)
        {
            Thread.Sleep(TimeSpan.FromSeconds(seconds));
        }

        public void Dispose()
        {
            // Restores the writer that was current when the fixture was built.
            Console.SetOut(console);
        }
    }
}
