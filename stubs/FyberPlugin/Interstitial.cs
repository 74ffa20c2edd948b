// Stand-in for the ad network's interstitial (no ad service here): it only logs the request.
using UnityEngine;

namespace FyberPlugin
{
    public static class Interstitial
    {
        public static void Request() => Debug.Log("Ad requested");
    }
}
