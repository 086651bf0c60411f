// Stand-in for the ad manager and for Unity's ad and social services: no ad network is here.
// The scripts import UnityEngine.Advertisements and UnityEngine.SocialPlatforms and use nothing from them:
// each namespace holds one empty type of Unity's so that the imports compile.
using System;

public static class aum
{
    public static void showFullAds() => Console.WriteLine("aum.showFullAds: a full-screen ad would show here (ad stand-in)");
}

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
    }
}

namespace UnityEngine.SocialPlatforms
{
    public class Local
    {
    }
}
