// Stand-in for the phone's audio player (the Plugin.SimpleAudioPlayer package), which no registry
// here serves. Each loaded file stands for a silent track of TrackLength: Play writes a line with
// the file and runs it, Pause holds its place, and at its end it starts again when Loop is on,
// else it raises PlaybackEnded on the app's main thread.
using System;
using System.Diagnostics;
using System.Threading;
using Xamarin.Forms;

namespace Plugin.SimpleAudioPlayer
{
    public static class CrossSimpleAudioPlayer
    {
        public static AudioPlayer Current { get; } = new AudioPlayer();
    }

    public class AudioPlayer
    {
        public static readonly TimeSpan TrackLength = TimeSpan.FromSeconds(3);

        readonly object gate = new object();
        readonly Stopwatch clock = new Stopwatch();
        readonly Timer endTimer;
        string file;
        TimeSpan position;

        public AudioPlayer()
        {
            endTimer = new Timer(_ => TrackEnded());
        }

        public event EventHandler PlaybackEnded;

        public bool Loop { get; set; }

        public bool Load(string fileName)
        {
            lock (gate)
            {
                Stop();
                file = fileName;
                return true;
            }
        }

        public void Play()
        {
            lock (gate)
            {
                if (file == null || clock.IsRunning)
                {
                    return;
                }
                Console.WriteLine("[audio] playing " + file);
                clock.Restart();
                endTimer.Change(TrackLength - position, Timeout.InfiniteTimeSpan);
            }
        }

        public void Pause()
        {
            lock (gate)
            {
                if (clock.IsRunning)
                {
                    position += clock.Elapsed;
                    clock.Reset();
                    endTimer.Change(Timeout.Infinite, Timeout.Infinite);
                }
            }
        }

        void Stop()
        {
            clock.Reset();
            endTimer.Change(Timeout.Infinite, Timeout.Infinite);
            position = TimeSpan.Zero;
        }

        void TrackEnded()
        {
            lock (gate)
            {
                Stop();
                if (Loop)
                {
                    Play();
                    return;
                }
            }
            Device.BeginInvokeOnMainThread(() => PlaybackEnded?.Invoke(this, EventArgs.Empty));
        }
    }
}
