/*
 * Checks VungleNativeAd loading and teardown, and the manager's one-ad-per-placement rule.
 * Listener callbacks are recorded in lists so that each test can count them.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using Com.Google.Ads.Mediation.Vungle;
using Com.Vungle.Mediation;
using Com.Vungle.Warren;
using Xunit;

public class NativeAdTests
{
	/// <summary>
	/// Records each callback: the loaded ad, or the placement id of each load error, ignoring the
	/// exception.
	/// </summary>
	sealed class Listener : Java.Lang.Object, INativeAdListener
	{
		public readonly List<NativeAd> Loaded = new ();
		public readonly List<string?> LoadErrors = new ();

		public void OnNativeAdLoaded (NativeAd nativeAd)
		{
			Loaded.Add (nativeAd);
		}

		public void OnAdLoadError (string? placementId, VungleException exception)
		{
			LoadErrors.Add (placementId);
		}
	}

	[Fact]
	public void ANativeAdLoadsAndReportsItselfToTheListener ()
	{
		// The third argument sets whether the layout has life-cycle management disabled, as the
		// two asserts below show.
		var ad = new VungleNativeAd (new Context (), "p", true);
		var listener = new Listener ();
		// The callback has already run when LoadNativeAd returns, so the lists can be checked
		// right away.
		ad.LoadNativeAd (new AdConfig (), null, listener);

		Assert.Same (ad.NativeAd, Assert.Single (listener.Loaded));
		Assert.Empty (listener.LoadErrors);
		Assert.True (ad.NativeAdLayout!.LifeCycleManagementDisabled);
		Assert.False (new VungleNativeAd (new Context (), "p", false).NativeAdLayout!.LifeCycleManagementDisabled);
		Assert.NotNull (ad.MediaView);
	}

	[Fact]
	public void ANativeAdWithAnEmptyPlacementReportsALoadError ()
	{
		var listener = new Listener ();
		// An empty placement id fails the load, and the error reports that same empty id.
		new VungleNativeAd (new Context (), "", false).LoadNativeAd (new AdConfig (), null, listener);
		Assert.Equal ("", Assert.Single (listener.LoadErrors));
		Assert.Empty (listener.Loaded);
	}

	[Fact]
	public void DestroyAdDestroysTheAdAndTheMediaViewAndEmptiesTheLayout ()
	{
		var ad = new VungleNativeAd (new Context (), "p", false);
		// A child is added first so that the assert can show DestroyAd empties the layout.
		ad.NativeAdLayout!.AddView (new View ());
		ad.DestroyAd ();
		Assert.True (ad.NativeAd!.IsDestroyed);
		Assert.True (ad.MediaView!.IsDestroyed);
		Assert.Equal (0, ad.NativeAdLayout.ChildCount);
	}

	[Fact]
	public void TheManagerKeepsOneActiveNativeAdPerPlacement ()
	{
		var manager = VungleManager.Instance!;
		var a = new VungleNativeAd (new Context (), "native-p", false);
		var b = new VungleNativeAd (new Context (), "native-p", false);
		manager.RegisterNativeAd ("native-p", a);
		// Registering b for the same placement destroys a, the ad that was active before.
		manager.RegisterNativeAd ("native-p", b);
		Assert.True (a.NativeAd!.IsDestroyed);
		Assert.False (b.NativeAd!.IsDestroyed);

		// Neither registering the active ad again nor removing one that is not active touches it.
		manager.RegisterNativeAd ("native-p", b);
		manager.RemoveActiveNativeAd ("native-p", a);
		Assert.False (b.NativeAd.IsDestroyed);

		// Removing the active ad destroys it.
		manager.RemoveActiveNativeAd ("native-p", b);
		Assert.True (b.NativeAd.IsDestroyed);
	}
}
