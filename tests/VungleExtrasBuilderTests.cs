/*
 * Covers the extras Bundle built by VungleExtrasBuilder, the AdConfig read back from it, and how
 * VungleManager.FindPlacement chooses a placement. Keys aliases the Java-side builder class, so
 * most keys are checked against its constants, while ExtraUserId comes from the managed class.
 */
using Android.Gms.Ads.NativeAd;
using Android.OS;
using Com.Vungle.Mediation;
using Xunit;
using Keys = JavaSide.VungleExtrasBuilder;

public class VungleExtrasBuilderTests
{
	[Fact]
	public void BuildReturnsABundleHoldingEveryValueSetThroughTheChain ()
	{
		// Every setter returns the same builder, so calls chain.
		var builder = new VungleExtrasBuilder (new [] { "p1", "p2" });
		Assert.Same (builder, builder.SetPlayingPlacement ("p2"));
		Assert.Same (builder, builder.SetUserId ("user-1"));
		Assert.Same (builder, builder.SetAdOrientation (1));
		Assert.Same (builder, builder.SetOrdinalViewCount (3));
		Assert.Same (builder, builder.SetBannerUniqueRequestID ("req-1"));
		Assert.Same (builder, builder.SetStartMuted (false));

		var bundle = builder.Build ();
		Assert.Equal (new [] { "p1", "p2" }, bundle.GetStringArray (Keys.EXTRA_PLACEMENTS));
		Assert.Equal ("p2", bundle.GetString (Keys.EXTRA_PLAYING_PLACEMENT));
		Assert.Equal ("user-1", bundle.GetString (VungleExtrasBuilder.ExtraUserId));
		Assert.Equal (1, bundle.GetInt (Keys.EXTRA_AD_ORIENTATION));
		Assert.Equal (3, bundle.GetInt (Keys.EXTRA_ORDINAL_VIEW_COUNT));
		Assert.Equal ("req-1", bundle.GetString (Keys.EXTRA_BANNER_UNIQUE_REQUEST_ID));
		Assert.False (bundle.GetBoolean (Keys.EXTRA_START_MUTED));

#pragma warning disable CS0618 // SetSoundEnabled is deprecated, and still has to work
		// SetSoundEnabled(false) is stored as start-muted true and overwrites the earlier
		// SetStartMuted(false); building again picks up the change.
		Assert.Same (builder, builder.SetSoundEnabled (false));
#pragma warning restore CS0618
		Assert.True (builder.Build ().GetBoolean (Keys.EXTRA_START_MUTED));
	}

	[Fact]
	public void AdConfigTakesMutedOrientationOrdinalFromTheExtrasAndTheAdChoicesPositionFromTheOptions ()
	{
		var extras = new VungleExtrasBuilder (new [] { "p1" }).SetStartMuted (true).SetAdOrientation (2).SetOrdinalViewCount (5).Build ();

		// The two-argument overload reads muted, orientation and ordinal from the extras, and its
		// final bool is the muted default.
		var config = VungleExtrasBuilder.AdConfigWithNetworkExtras (extras, false);
		Assert.True (config.Muted);
		Assert.Equal (2, config.AdOrientation);
		Assert.Equal (5, config.Ordinal);

		// The native overload also takes the AdChoices position from the NativeAdOptions, here 3.
		var nativeConfig = VungleExtrasBuilder.AdConfigWithNetworkExtras (extras, new NativeAdOptions (3), false);
		Assert.True (nativeConfig.Muted);
		Assert.Equal (3, nativeConfig.AdOptionsPosition);
	}

	[Fact]
	public void MutedFallsBackToTheDefaultWhereTheExtrasHoldNone ()
	{
		var extras = new VungleExtrasBuilder (new [] { "p1" }).SetAdOrientation (2).Build ();
		// With no start-muted key in the extras, Muted equals the default that was passed, whether
		// true or false.
		Assert.True (VungleExtrasBuilder.AdConfigWithNetworkExtras (extras, true).Muted);
		Assert.False (VungleExtrasBuilder.AdConfigWithNetworkExtras (extras, false).Muted);
		// Null extras fall back to the default in both overloads, also with null options.
		Assert.True (VungleExtrasBuilder.AdConfigWithNetworkExtras (null, true).Muted);
		Assert.True (VungleExtrasBuilder.AdConfigWithNetworkExtras (null, null, true).Muted);
	}

	[Fact]
	public void FindPlacementTakesTheExtrasPlacementThenTheServersThenNull ()
	{
		// Instance returns the same object on each read.
		Assert.Same (VungleManager.Instance, VungleManager.Instance);
		var manager = VungleManager.Instance!;
		var extras = new VungleExtrasBuilder (new [] { "p1", "p2" }).SetPlayingPlacement ("p2").Build ();
		var serverParameters = new Bundle ();
		serverParameters.PutString ("placementID", "server-p");

		// The extras' playing placement "p2" wins over the server's "placementID" value. Extras
		// without one fall through to the server value, and with neither the result is null, also
		// when both bundles are null.
		Assert.Equal ("p2", manager.FindPlacement (extras, serverParameters));
		Assert.Equal ("server-p", manager.FindPlacement (new VungleExtrasBuilder (new [] { "p1" }).Build (), serverParameters));
		Assert.Equal ("server-p", manager.FindPlacement (null, serverParameters));
		Assert.Null (manager.FindPlacement (null, new Bundle ()));
		Assert.Null (manager.FindPlacement (null, null));
	}
}
