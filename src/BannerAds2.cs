using UnityEngine;

public class BannerAds2 : MonoBehaviour
{
    private GoogleMobileAds.Api.BannerView bannerView;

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
        bannerView =
              new GoogleMobileAds.Api.BannerView(adUnitId, GoogleMobileAds.Api.AdSize.Banner,
                                                 GoogleMobileAds.Api.AdPosition.Bottom);

        // 広告を読み込む.
        GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
        bannerView.LoadAd(request);
    }

    // The banner is native and outlives the scene unless destroyed with it.
    void OnDestroy()
    {
        bannerView.Destroy();
    }
}
