// Stand-in for the AdMob plugin: shows no ad and fetches nothing, only writes each call to the console.
using System;

namespace admob {
    public enum AdSize { Banner }
    public enum AdPosition { BOTTOM_CENTER }

    public class Admob {
        static readonly Admob instance = new Admob();
        public static Admob Instance() => instance;
        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string instanceName) {
            Console.WriteLine($"Admob.showBannerRelative({size}, {position}, {marginY}, {instanceName})");
        }
        public void showInterstitial() { Console.WriteLine("Admob.showInterstitial()"); }
        public void loadInterstitial() { Console.WriteLine("Admob.loadInterstitial()"); }
    }
}
