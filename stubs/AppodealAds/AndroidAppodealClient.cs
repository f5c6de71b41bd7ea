// Stand-in for the Appodeal ad SDK (AppodealAds.Unity.Android): a client with no network and no
// device. initialize caches the asked ad types; show plays a cached ad at once and calls the
// registered listener. It is not Appodeal's code; see README.md.
using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Android
{
    public class AndroidAppodealClient : IAppodealAdsClient
    {
        /// <summary>What a finished rewarded video reports.</summary>
        public const int RewardAmount = 1;
        public const string RewardName = "coins";

        bool logging;
        int cached;
        IRewardedVideoAdListener rewarded;
        IInterstitialAdListener interstitial;

        void Log(string call)
        {
            if (logging) System.Console.WriteLine("Appodeal: " + call);
        }

        public void setLogging(bool logging)
        {
            this.logging = logging;
            Log("setLogging(" + logging + ")");
        }

        public void setRewardedVideoCallbacks(IRewardedVideoAdListener listener)
        {
            rewarded = listener;
            Log("setRewardedVideoCallbacks");
        }

        public void setInterstitialCallbacks(IInterstitialAdListener listener)
        {
            interstitial = listener;
            Log("setInterstitialCallbacks");
        }

        public void initialize(string appKey, int adTypes)
        {
            Log("initialize(" + appKey + ", " + adTypes + ")");
            cached |= adTypes;
            // The loaded callback fires synchronously inside initialize, and only for a listener
            // registered before the call; the real SDK loads ads over the network and reports
            // loading later, not at once.
            if ((adTypes & Appodeal.REWARDED_VIDEO) != 0) rewarded?.onRewardedVideoLoaded();
            if ((adTypes & Appodeal.INTERSTITIAL) != 0) interstitial?.onInterstitialLoaded();
        }

        bool Cached(int adTypes) => adTypes != 0 && (cached & adTypes) == adTypes;

        public bool isLoaded(int adTypes)
        {
            Log("isLoaded(" + adTypes + ")");
            return Cached(adTypes);
        }

        public bool show(int adTypes)
        {
            Log("show(" + adTypes + ")");
            if (!Cached(adTypes)) return false;
            if ((adTypes & Appodeal.REWARDED_VIDEO) != 0 && rewarded != null)
            {
                rewarded.onRewardedVideoShown();
                rewarded.onRewardedVideoFinished(RewardAmount, RewardName);
                rewarded.onRewardedVideoClosed();
            }
            if ((adTypes & Appodeal.INTERSTITIAL) != 0 && interstitial != null)
            {
                interstitial.onInterstitialShown();
                interstitial.onInterstitialClosed();
            }
            return true;
        }
    }
}
