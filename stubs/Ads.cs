// Stand-ins for the ad services, which can't be had here: each only says that an ad was requested.
using System;

public static class clicktoloadinterstitial
{
    public static void OnnMouseDown() { Console.WriteLine("ad: interstitial requested"); }
}

public static class AdSDK
{
    public static void ShowFullscreen() { Console.WriteLine("ad: fullscreen requested"); }
}
