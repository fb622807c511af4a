using UnityEngine;

public class BannerAds2 : MonoBehaviour
{
    void Start()
    {
        RequestBanner();
    }

    /// <summary>
    /// Same request as Banner3 but docked at the bottom, so both ad slots load once at scene start.
    /// </summary>
    void RequestBanner()
    {
        // 広告ユニットIDを指定.
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/YYYYYYYYYY";
        // バナーの大きさを指定.
        GoogleMobileAds.Api.BannerView bannerView =
              new GoogleMobileAds.Api.BannerView(adUnitId, GoogleMobileAds.Api.AdSize.Banner,
                                                 GoogleMobileAds.Api.AdPosition.Bottom);

        // 広告を読み込む.
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }
}
