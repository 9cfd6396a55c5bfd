/*
 * Tests the banner side of the shared VungleManager singleton: which banner is active for a
 * placement and which request id may load into it. It also checks how a VungleBannerAd moves its
 * VungleBanner in and out of the adapter's layout, and which AdSize values HasBannerSizeAd
 * accepts. Each manager test uses its own placement id and removes what it registered, because the
 * manager outlives a single test.
 */
using Android.Content;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation;
using Android.Runtime;
using Android.Views;
using Com.Google.Ads.Mediation.Vungle;
using Com.Vungle.Mediation;
using Com.Vungle.Warren;
using Xunit;

public class BannerTests
{
	/// <summary>
	/// Wraps the handle returned by MediationSdk.CreateBannerAdapter in a managed
	/// VungleBannerAdapter; TransferLocalRef hands the JNI local reference to the wrapper, so the
	/// caller does not release it.
	/// </summary>
	static VungleBannerAdapter NewAdapter (string requestId, ViewGroup adLayout)
	{
		return Java.Lang.Object.GetObject<VungleBannerAdapter> (MediationSdk.CreateBannerAdapter (requestId, adLayout), JniHandleOwnership.TransferLocalRef)!;
	}

	[Fact]
	public void TheManagerTracksTheActiveBannerOfAPlacement ()
	{
		var manager = VungleManager.Instance!;
		var ad = new VungleBannerAd ("banner-p", NewAdapter ("req-1", new ViewGroup ()));
		// With no banner registered, any request id is allowed for the placement.
		Assert.True (manager.CanRequestBannerAd ("banner-p", "req-2"));
		Assert.Null (manager.GetVungleBannerAd ("banner-p"));

		manager.RegisterBannerAd ("banner-p", ad);
		Assert.Same (ad, manager.GetVungleBannerAd ("banner-p"));
		Assert.True (manager.CanRequestBannerAd ("banner-p", "req-1"));
		// Once ad is active, only the request id its adapter was created with ("req-1") may
		// request again.
		Assert.False (manager.CanRequestBannerAd ("banner-p", "req-2"));

		manager.RemoveActiveBannerAd ("banner-p", ad);
		Assert.Null (manager.GetVungleBannerAd ("banner-p"));
		Assert.True (manager.CanRequestBannerAd ("banner-p", "req-2"));

		// A request with no placement found has a null placement, which the manager keys as any other.
		manager.RegisterBannerAd (null, ad);
		Assert.False (manager.CanRequestBannerAd (null, "req-2"));
		manager.RemoveActiveBannerAd (null, ad);
		Assert.Null (manager.GetVungleBannerAd (null));
	}

	[Fact]
	public void RemovingAnotherBannerKeepsTheActiveOneAndABannerWithNoAdapterIsDropped ()
	{
		var manager = VungleManager.Instance!;
		var ad = new VungleBannerAd ("other-p", NewAdapter ("req-1", new ViewGroup ()));
		manager.RegisterBannerAd ("other-p", ad);
		// This second VungleBannerAd has the same placement and request id but is a different
		// object, so removal matches by instance and leaves ad active.
		manager.RemoveActiveBannerAd ("other-p", new VungleBannerAd ("other-p", NewAdapter ("req-1", new ViewGroup ())));
		Assert.Same (ad, manager.GetVungleBannerAd ("other-p"));
		manager.RemoveActiveBannerAd ("other-p", ad);

		// A banner without an adapter is not kept, so the placement stays open to other requests.
		manager.RegisterBannerAd ("other-p", new VungleBannerAd ("other-p", null!));
		Assert.True (manager.CanRequestBannerAd ("other-p", "req-2"));
		Assert.Null (manager.GetVungleBannerAd ("other-p"));
	}

	[Fact]
	public void ABannerIsShownInTheAdaptersLayoutTakenOutAndDestroyed ()
	{
		var adLayout = new ViewGroup ();
		var adapter = NewAdapter ("req-1", adLayout);
		var ad = new VungleBannerAd ("p", adapter);
		var banner = new VungleBanner ();
		Assert.Same (adapter, ad.Adapter);
		ad.VungleBanner = banner;
		Assert.Same (banner, ad.VungleBanner);

		ad.Attach ();
		Assert.Same (adLayout, banner.Parent);
		Assert.Equal (1, adLayout.ChildCount);
		// A second Attach keeps a single child; the banner is not added again.
		ad.Attach ();
		Assert.Equal (1, adLayout.ChildCount);
		ad.Detach ();
		Assert.Null (banner.Parent);
		Assert.Equal (0, adLayout.ChildCount);

		ad.Attach ();
		// DestroyAd on an attached banner both detaches and destroys it, then drops the reference.
		ad.DestroyAd ();
		Assert.True (banner.IsDestroyed);
		Assert.Null (banner.Parent);
		Assert.Null (ad.VungleBanner);
	}

	[Theory]
	[InlineData (320, 50, 320, 50)]
	[InlineData (728, 90, 728, 90)]
	[InlineData (300, 250, 300, 250)]
	public void HasBannerSizeAdSetsTheLargestBannerSizeThatFits (int width, int height, int expectedWidth, int expectedHeight)
	{
		var config = new AdConfig ();
		Assert.True (VungleManager.Instance!.HasBannerSizeAd (new Context (), new AdSize (width, height), config));
		Assert.Equal (expectedWidth, config.AdSize!.Width);
		Assert.Equal (expectedHeight, config.AdSize.Height);
	}

	[Fact]
	public void HasBannerSizeAdIsFalseAndLeavesTheConfigWhereNoBannerSizeFits ()
	{
		var config = new AdConfig ();
		// 100 by 40 matches none of the accepted sizes, so the call returns false without setting
		// config.AdSize.
		Assert.False (VungleManager.Instance!.HasBannerSizeAd (new Context (), new AdSize (100, 40), config));
		Assert.Null (config.AdSize);
	}
}
