// Stand-in for the Google Mobile Ads SDK: not the SDK, only what Banner3 and BannerAds2 call. It
// reaches no network; loading a banner writes one line saying which banner would show where, and
// destroying it one line more.
using System;

namespace GoogleMobileAds.Api
{
    public enum AdPosition
    {
        Top,
        Bottom
    }

    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize(320, 50);
        private int width;
        private int height;

        public AdSize(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            return width + "x" + height;
        }
    }

    public class AdRequest
    {
        public class Builder
        {
            public AdRequest Build()
            {
                return new AdRequest();
            }
        }
    }

    public class BannerView
    {
        private string adUnitId;
        private AdSize size;
        private AdPosition position;

        public BannerView(string adUnitId, AdSize size, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.size = size;
            this.position = position;
        }

        public void LoadAd(AdRequest request)
        {
            Console.WriteLine("banner " + adUnitId + " (" + size + ") at " + position);
        }

        public void Destroy()
        {
            Console.WriteLine("banner " + adUnitId + " destroyed");
        }
    }
}
