using UnityEngine;

/// <summary>
/// Requests one standard banner docked at the top when the scene starts; BannerAds2 fills the
/// bottom.
/// </summary>
public class Banner3 : MonoBehaviour
{
    private GoogleMobileAds.Api.BannerView bannerView;

    void Start()
    {
        RequestBanner();
    }

    void RequestBanner()
    {
        // 広告ユニットIDを指定.
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        // バナーの大きさを指定.
        bannerView =
              new GoogleMobileAds.Api.BannerView(adUnitId, GoogleMobileAds.Api.AdSize.Banner,
                                                 GoogleMobileAds.Api.AdPosition.Top);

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
