// Stand-in for the Java side of com/google/ads/mediation/vungle/VungleBannerAd: a banner of an
// adapter, shown in and taken out of the adapter's ad layout.
using Android.Runtime;
using Com.Vungle.Warren;

namespace JavaSide
{
	[Register ("com/google/ads/mediation/vungle/VungleBannerAd")]
	public sealed class VungleBannerAd
	{
		readonly VungleBannerAdapter? adapter;
		VungleBanner? vungleBanner;

		public VungleBannerAd (string? placementId, VungleBannerAdapter? adapter)
		{
			this.adapter = adapter;
		}

		public VungleBannerAdapter? getAdapter ()
		{
			return adapter;
		}

		public VungleBanner? getVungleBanner ()
		{
			return vungleBanner;
		}

		public void setVungleBanner (VungleBanner? vungleBanner)
		{
			this.vungleBanner = vungleBanner;
		}

		public void attach ()
		{
			if (adapter != null && vungleBanner != null && vungleBanner.Parent == null)
				adapter.getAdLayout ().AddView (vungleBanner);
		}

		public void detach ()
		{
			if (vungleBanner != null)
				vungleBanner.Parent?.RemoveView (vungleBanner);
		}

		public void destroyAd ()
		{
			if (vungleBanner == null)
				return;
			detach ();
			vungleBanner.Destroy ();
			vungleBanner = null;
		}
	}
}
