// Stand-in of the AdMob plugin: an ad service that cannot be had here. It fetches and shows no ad;
// it has only the members that the app calls.
using Xamarin.Forms;

namespace MarcTron.Plugin
{
    public class CrossMTAdmob
    {
        public static CrossMTAdmob Current { get; } = new CrossMTAdmob();

        public void LoadInterstitial(string adUnitId)
        {
        }

        public void ShowInterstitial()
        {
        }
    }
}

namespace MarcTron.Plugin.Controls
{
    /// <summary>The banner's place on a page; it stays empty.</summary>
    public class MTAdView : View
    {
        public string AdsId { get; set; }
    }
}
