// Stand-in for the Java side of com/vungle/mediation/VungleExtrasBuilder: builds the network extras
// Bundle of an ad request and turns extras into the ad SDK's AdConfig.
using Android.Gms.Ads.NativeAd;
using Android.OS;
using Android.Runtime;
using Com.Vungle.Warren;

namespace JavaSide
{
	[Register ("com/vungle/mediation/VungleExtrasBuilder")]
	public sealed class VungleExtrasBuilder
	{
		public const string EXTRA_USER_ID = "userId";
		public const string EXTRA_PLACEMENTS = "placements";
		public const string EXTRA_PLAYING_PLACEMENT = "playingPlacement";
		public const string EXTRA_START_MUTED = "startMuted";
		public const string EXTRA_AD_ORIENTATION = "adOrientation";
		public const string EXTRA_ORDINAL_VIEW_COUNT = "ordinalViewCount";
		public const string EXTRA_BANNER_UNIQUE_REQUEST_ID = "bannerUniqueRequestID";

		readonly Bundle bundle = new ();

		public VungleExtrasBuilder (string[]? placements)
		{
			bundle.PutStringArray (EXTRA_PLACEMENTS, placements);
		}

		public VungleExtrasBuilder setPlayingPlacement (string? placement)
		{
			bundle.PutString (EXTRA_PLAYING_PLACEMENT, placement);
			return this;
		}

		public VungleExtrasBuilder setUserId (string? userId)
		{
			bundle.PutString (EXTRA_USER_ID, userId);
			return this;
		}

		public VungleExtrasBuilder setStartMuted (bool muted)
		{
			bundle.PutBoolean (EXTRA_START_MUTED, muted);
			return this;
		}

		public VungleExtrasBuilder setSoundEnabled (bool enabled)
		{
			return setStartMuted (!enabled);
		}

		public VungleExtrasBuilder setAdOrientation (int adOrientation)
		{
			bundle.PutInt (EXTRA_AD_ORIENTATION, adOrientation);
			return this;
		}

		public VungleExtrasBuilder setOrdinalViewCount (int ordinalViewCount)
		{
			bundle.PutInt (EXTRA_ORDINAL_VIEW_COUNT, ordinalViewCount);
			return this;
		}

		public VungleExtrasBuilder setBannerUniqueRequestID (string? uniqueID)
		{
			bundle.PutString (EXTRA_BANNER_UNIQUE_REQUEST_ID, uniqueID);
			return this;
		}

		public Bundle build ()
		{
			return bundle;
		}

		/// <summary>
		/// Muted is the extras' start-muted value where they hold one, else defaultMuteState.
		/// </summary>
		public static AdConfig adConfigWithNetworkExtras (Bundle? networkExtras, bool defaultMuteState)
		{
			var adConfig = new AdConfig { Muted = defaultMuteState };
			if (networkExtras == null)
				return adConfig;
			if (networkExtras.ContainsKey (EXTRA_START_MUTED))
				adConfig.Muted = networkExtras.GetBoolean (EXTRA_START_MUTED);
			if (networkExtras.ContainsKey (EXTRA_AD_ORIENTATION))
				adConfig.AdOrientation = networkExtras.GetInt (EXTRA_AD_ORIENTATION);
			if (networkExtras.ContainsKey (EXTRA_ORDINAL_VIEW_COUNT))
				adConfig.Ordinal = networkExtras.GetInt (EXTRA_ORDINAL_VIEW_COUNT);
			return adConfig;
		}

		public static AdConfig adConfigWithNetworkExtras (Bundle? networkExtras, NativeAdOptions? options, bool defaultMuteState)
		{
			var adConfig = adConfigWithNetworkExtras (networkExtras, defaultMuteState);
			if (options != null)
				adConfig.AdOptionsPosition = options.AdChoicesPlacement;
			return adConfig;
		}
	}
}
