// Stands in for the ad plugin's request types, a service that is not rebuilt here: the client
// interfaces in src/GoogleMobileAds name them, and nothing calls those interfaces.
namespace GoogleMobileAds.Api {

	public class AdSize {
	}

	public class AdRequest {
	}
}
