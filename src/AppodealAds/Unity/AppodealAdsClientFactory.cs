using AppodealAds.Unity.Common;
using AppodealAds.Unity.Android;
#if UNITY_EDITOR
using AppodealAds.Unity.Editor;
#endif

namespace AppodealAds.Unity
{
    internal class AppodealAdsClientFactory
    {
        internal static IAppodealAdsClient GetAppodealAdsClient()
        {
                return new AndroidAppodealClient();
        }
    }
}
