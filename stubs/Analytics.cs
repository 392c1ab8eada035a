// Stand-ins for the analytics SDKs, Facebook's (Facebook.Unity.FB) and AppsFlyer's: no network;
// Init runs its callback, and ActivateApp, LogAppEvent and init print what they would send.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Facebook.Unity
{
    public delegate void InitDelegate();

    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(InitDelegate onInitComplete)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp() => Console.WriteLine("FB: app activated");

        public static void LogAppEvent(string logEvent, float? valueToSum = null, Dictionary<string, object> parameters = null) =>
            Console.WriteLine("FB: " + logEvent + " " + string.Join(", ", (parameters ?? new Dictionary<string, object>()).Select(p => p.Key + "=" + p.Value)));
    }
}

public static class AppsFlyer
{
    static string appID;
    public static void setAppsFlyerKey(string key) { }
    public static void setIsDebug(bool shouldEnable) { }
    public static void setAppID(string appleAppId) => appID = appleAppId;
    public static void init(string key, string callbackObject) => Console.WriteLine("AppsFlyer: init " + appID);
}
