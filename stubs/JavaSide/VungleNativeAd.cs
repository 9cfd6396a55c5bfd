// Stand-in for the Java side of com/google/ads/mediation/vungle/VungleNativeAd: the ad SDK's native
// ad of a placement with the layout and media view that it is shown in.
using Android.Content;
using Android.Runtime;
using Com.Vungle.Warren;
using Com.Vungle.Warren.UI.View;

namespace JavaSide
{
	[Register ("com/google/ads/mediation/vungle/VungleNativeAd")]
	public sealed class VungleNativeAd
	{
		readonly NativeAd nativeAd;
		readonly NativeAdLayout nativeAdLayout;
		readonly MediaView mediaView = new ();

		public VungleNativeAd (Context? context, string? placementId, bool isLifeCycleManagementDisabled)
		{
			nativeAd = new NativeAd (placementId);
			nativeAdLayout = new NativeAdLayout { LifeCycleManagementDisabled = isLifeCycleManagementDisabled };
		}

		public void loadNativeAd (AdConfig? adConfig, string? adMarkup, INativeAdListener? listener)
		{
			nativeAd.LoadAd (adConfig, adMarkup, listener);
		}

		public NativeAd getNativeAd ()
		{
			return nativeAd;
		}

		public NativeAdLayout getNativeAdLayout ()
		{
			return nativeAdLayout;
		}

		public MediaView getMediaView ()
		{
			return mediaView;
		}

		public void destroyAd ()
		{
			nativeAd.Destroy ();
			mediaView.Destroy ();
			nativeAdLayout.RemoveAllViews ();
		}
	}
}
