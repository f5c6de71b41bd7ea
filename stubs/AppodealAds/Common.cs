// Stand-in for the Appodeal ad SDK (AppodealAds.Unity.Common): the client and listener interfaces,
// as the game's scripts call them. It is not Appodeal's code; see README.md.
namespace AppodealAds.Unity.Common
{
    public interface IAppodealAdsClient
    {
        void setLogging(bool logging);
        void setRewardedVideoCallbacks(IRewardedVideoAdListener listener);
        void setInterstitialCallbacks(IInterstitialAdListener listener);
        void initialize(string appKey, int adTypes);
        bool isLoaded(int adTypes);
        bool show(int adTypes);
    }

    public interface IRewardedVideoAdListener
    {
        void onRewardedVideoLoaded();
        void onRewardedVideoFailedToLoad();
        void onRewardedVideoShown();
        void onRewardedVideoFinished(int amount, string name);
        void onRewardedVideoClosed();
    }

    public interface IInterstitialAdListener
    {
        void onInterstitialLoaded();
        void onInterstitialFailedToLoad();
        void onInterstitialShown();
        void onInterstitialClicked();
        void onInterstitialClosed();
    }
}
