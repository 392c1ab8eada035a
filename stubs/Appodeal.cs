// Stand-in for the Appodeal ad network's Unity plug-in (AppodealAds.Unity): Appodeal takes its
// client from the game's AppodealAdsClientFactory, as the plug-in does. No network: after
// initialize a rewarded video is ready, and show plays it to its end at once, calling the
// listener as the network does when a video has been watched through.
using AppodealAds.Unity.Common;

namespace AppodealAds.Unity.Common
{
    public interface IRewardedVideoAdListener
    {
        void onRewardedVideoLoaded(bool isPrecache);
        void onRewardedVideoFailedToLoad();
        void onRewardedVideoShown();
        void onRewardedVideoFinished(double amount, string name);
        void onRewardedVideoClosed(bool finished);
        void onRewardedVideoExpired();
    }

    public interface IAppodealAdsClient
    {
        void initialize(string appKey, int adTypes);
        void setRewardedVideoCallbacks(IRewardedVideoAdListener listener);
        bool isLoaded(int adTypes);
        bool show(int adTypes);
    }
}

namespace AppodealAds.Unity.Android
{
    public class AndroidAppodealClient : IAppodealAdsClient
    {
        int loaded;
        IRewardedVideoAdListener listener;

        public void initialize(string appKey, int adTypes)
        {
            loaded |= adTypes;
            listener?.onRewardedVideoLoaded(false);
        }

        public void setRewardedVideoCallbacks(IRewardedVideoAdListener listener) => this.listener = listener;

        public bool isLoaded(int adTypes) => (loaded & adTypes) != 0;

        public bool show(int adTypes)
        {
            if (!isLoaded(adTypes)) return false;
            listener?.onRewardedVideoShown();
            listener?.onRewardedVideoFinished(1, "reward");
            listener?.onRewardedVideoClosed(true);
            return true;
        }
    }
}

namespace AppodealAds.Unity.Api
{
    public static class Appodeal
    {
        public const int REWARDED_VIDEO = 128;
        static IAppodealAdsClient client;
        static IAppodealAdsClient Client => client ??= AppodealAdsClientFactory.GetAppodealAdsClient();

        public static void initialize(string appKey, int adTypes) => Client.initialize(appKey, adTypes);
        public static void setRewardedVideoCallbacks(IRewardedVideoAdListener listener) => Client.setRewardedVideoCallbacks(listener);
        public static bool isLoaded(int adTypes) => Client.isLoaded(adTypes);
        public static bool show(int adTypes) => Client.show(adTypes);
    }
}
