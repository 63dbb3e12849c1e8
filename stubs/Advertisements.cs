// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements): no ad network. Placements are ready
// once Initialize has run; Show prints the placement, and a shown ad with options plays to its end
// and reports Finished, unless a test set another result for the next ad.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static bool initialized;
        /// <summary>The result of the next ad shown with options; only a test sets another one.</summary>
        public static ShowResult nextResult = ShowResult.Finished;

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
            Debug.Log("Unity Ads initialised: " + gameId);
        }

        public static bool IsReady(string placementId) => initialized;

        public static void Show(string placementId) => Debug.Log("ad shown: " + placementId);

        public static void Show(string placementId, ShowOptions options)
        {
            Show(placementId);
            var result = nextResult;
            nextResult = ShowResult.Finished;
            options?.resultCallback?.Invoke(result);
        }
    }
}
