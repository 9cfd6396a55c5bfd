// Stand-in for the Java side of com/vungle/mediation/VungleManager: the one manager that finds the
// placement of an ad request, keeps the active banner and native ad of each placement and matches
// banner sizes.
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Ads;
using Android.OS;
using Android.Runtime;
using Com.Vungle.Warren;

namespace JavaSide
{
	[Register ("com/vungle/mediation/VungleManager")]
	public sealed class VungleManager
	{
		public const string PLACEMENT_ID = "placementID";

		static readonly VungleManager instance = new ();

		/// <summary>
		/// The ad SDK's banner sizes, the largest first.
		/// </summary>
		static readonly (int Width, int Height) [] bannerSizes = { (300, 250), (728, 90), (320, 50), (300, 50) };

		/// <summary>
		/// The key of a null placement: like a Java map, the manager takes one, and a Dictionary can't.
		/// </summary>
		static readonly object nullPlacement = new ();

		readonly Dictionary<object, VungleBannerAd> activeBannerAds = new ();
		readonly Dictionary<object, VungleNativeAd> activeNativeAds = new ();

		public static VungleManager getInstance ()
		{
			return instance;
		}

		/// <summary>
		/// The playing placement of the extras where set, else the server parameters' placement.
		/// </summary>
		public string? findPlacement (Bundle? networkExtras, Bundle? serverParameters)
		{
			return networkExtras?.GetString (VungleExtrasBuilder.EXTRA_PLAYING_PLACEMENT) ?? serverParameters?.GetString (PLACEMENT_ID);
		}

		/// <summary>
		/// True when the placement has no active banner, or the active banner's adapter carries the
		/// request id; an active banner with no adapter is dropped.
		/// </summary>
		public bool canRequestBannerAd (string? placementId, string? requestUniqueId)
		{
			if (!activeBannerAds.TryGetValue (Key (placementId), out var activeBannerAd))
				return true;
			var adapter = activeBannerAd.getAdapter ();
			if (adapter == null) {
				activeBannerAds.Remove (Key (placementId));
				return true;
			}
			return adapter.getUniqueRequestId () == requestUniqueId;
		}

		public VungleBannerAd? getVungleBannerAd (string? placementId)
		{
			return activeBannerAds.GetValueOrDefault (Key (placementId));
		}

		public void registerBannerAd (string? placementId, VungleBannerAd instance)
		{
			activeBannerAds [Key (placementId)] = instance;
		}

		public void removeActiveBannerAd (string? placementId, VungleBannerAd? activeBannerAd)
		{
			if (getVungleBannerAd (placementId) == activeBannerAd)
				activeBannerAds.Remove (Key (placementId));
		}

		/// <summary>
		/// Destroys the native ad active before for the placement, if another, and makes this one active.
		/// </summary>
		public void registerNativeAd (string? placementId, VungleNativeAd instance)
		{
			if (activeNativeAds.TryGetValue (Key (placementId), out var previous) && previous != instance)
				previous.destroyAd ();
			activeNativeAds [Key (placementId)] = instance;
		}

		public void removeActiveNativeAd (string? placementId, VungleNativeAd? activeNativeAd)
		{
			if (activeNativeAds.TryGetValue (Key (placementId), out var active) && active == activeNativeAd) {
				active.destroyAd ();
				activeNativeAds.Remove (Key (placementId));
			}
		}

		static object Key (string? placementId)
		{
			return placementId ?? nullPlacement;
		}

		/// <summary>
		/// Sets the largest banner size that fits within the requested size as the config's ad size.
		/// </summary>
		public bool hasBannerSizeAd (Context? context, AdSize adSize, AdConfig adConfig)
		{
			foreach (var (width, height) in bannerSizes) {
				if (width <= adSize.Width && height <= adSize.Height) {
					adConfig.AdSize = new AdSize (width, height);
					return true;
				}
			}
			return false;
		}
	}
}
