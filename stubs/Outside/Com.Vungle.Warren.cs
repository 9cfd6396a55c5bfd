// Stand-ins for the ad SDK's types that the binding and its Java side use: plain C# objects that
// are their own Java objects on the in-process heap; no ad is fetched or shown.
using Android.Runtime;

namespace Com.Vungle.Warren
{
	public static class Vungle
	{
		public sealed class Consent : global::Java.Lang.Object
		{
			public static Consent OptedIn { get; } = new Consent ("OPTED_IN");
			public static Consent OptedOut { get; } = new Consent ("OPTED_OUT");

			readonly string name;

			Consent (string name)
			{
				this.name = name;
			}

			public override string ToString ()
			{
				return name;
			}
		}
	}

	public class AdConfig : global::Java.Lang.Object
	{
		public bool Muted { get; set; }
		public int AdOrientation { get; set; }
		public int Ordinal { get; set; }
		public int AdOptionsPosition { get; set; }
		public global::Android.Gms.Ads.AdSize? AdSize { get; set; }
	}

	public class VungleSettings : global::Java.Lang.Object
	{
		public VungleSettings (long minSpaceForInit, long minSpaceForAdLoad, bool androidIdOptOut)
		{
			MinSpaceForInit = minSpaceForInit;
			MinSpaceForAdLoad = minSpaceForAdLoad;
			AndroidIdOptOut = androidIdOptOut;
		}

		public long MinSpaceForInit { get; }
		public long MinSpaceForAdLoad { get; }
		public bool AndroidIdOptOut { get; }
	}

	public class VungleBanner : global::Android.Views.View
	{
		public bool IsDestroyed { get; private set; }

		public void Destroy ()
		{
			IsDestroyed = true;
		}
	}

	public class NativeAd : global::Java.Lang.Object
	{
	}

	public class NativeAdLayout : global::Java.Lang.Object
	{
	}

	public interface INativeAdListener : IJavaObject
	{
	}
}

namespace Com.Vungle.Warren.UI.View
{
	public class MediaView : global::Java.Lang.Object
	{
	}
}
