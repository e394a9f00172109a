// Stand-in for the ad service (the Plugin.MtAdmob package), which no registry here serves and
// which would reach the ad network. A load readies its ad at once and raises its Loaded event;
// a show of a ready ad writes one line that says which kind of ad was shown.
using System;

namespace MarcTron.Plugin
{
    public static class CrossMTAdmob
    {
        public static AdService Current { get; } = new AdService();
    }

    public class AdService
    {
        bool interstitialReady;
        bool rewardedVideoReady;

        public event EventHandler OnInterstitialLoaded;
        public event EventHandler OnRewardedVideoAdLoaded;

        public void LoadInterstitial(string adUnitId)
        {
            interstitialReady = true;
            OnInterstitialLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void LoadRewardedVideo(string adUnitId)
        {
            rewardedVideoReady = true;
            OnRewardedVideoAdLoaded?.Invoke(this, EventArgs.Empty);
        }

        public void ShowInterstitial()
        {
            if (interstitialReady)
            {
                interstitialReady = false;
                Console.WriteLine("[ad] interstitial shown");
            }
        }

        public void ShowRewardedVideo()
        {
            if (rewardedVideoReady)
            {
                rewardedVideoReady = false;
                Console.WriteLine("[ad] rewarded video shown");
            }
        }
    }
}
