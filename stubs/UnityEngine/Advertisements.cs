// Stand-in for the Unity Ads package. Not Unity's: an ad is always ready, and showing one prints
// and records its placement.
using System;
using System.Collections.Generic;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public const string DefaultPlacement = "video";
        public static readonly List<string> shown = new List<string>();
        public static bool IsReady(string placementId = DefaultPlacement) => true;
        public static void Show(string placementId = DefaultPlacement)
        {
            shown.Add(placementId);
            Console.WriteLine("Ad shown: " + placementId);
        }
    }
}
