using System;
using Android.Content;
using Android.OS;
using Com.Google.Ads.Mediation.Vungle;
using Com.Vungle.Mediation;
using Com.Vungle.Warren;

// The status and its message version are stored as one pair, so the next line reads back exactly
// these two values.
VungleConsent.UpdateConsentStatus (Vungle.Consent.OptedIn, "1.0.0");
Console.WriteLine ($"Consent: {VungleConsent.CurrentVungleConsent} (message version {VungleConsent.CurrentVungleConsentMessageVersion})");

var extras = new VungleExtrasBuilder (new [] { "home_banner", "level_end" })
	.SetPlayingPlacement ("level_end")
	.SetUserId ("player-42")
	.SetStartMuted (true)
	.Build ();
// The extras hold start-muted as true, so Muted comes out true although the default passed here is
// false.
var adConfig = VungleExtrasBuilder.AdConfigWithNetworkExtras (extras, false);
Console.WriteLine ($"Extras user id: {extras.GetString (VungleExtrasBuilder.ExtraUserId)}; ad config muted: {adConfig.Muted}, orientation: {adConfig.AdOrientation}, ordinal: {adConfig.Ordinal}");

var serverParameters = new Bundle ();
serverParameters.PutString ("placementID", "home_banner");
// The extras carry a playing placement, so this lookup gives "level_end" over the server
// parameters' "home_banner"; the next call, with null extras, can only give "home_banner".
Console.WriteLine ($"Placement from the extras: {VungleManager.Instance!.FindPlacement (extras, serverParameters)}");
Console.WriteLine ($"Placement from the server parameters: {VungleManager.Instance.FindPlacement (null, serverParameters)}");

var networkSettings = new VungleNetworkSettings ();
// The handler is attached before the setting changes, so the change on the next line reaches it;
// 51 MiB is 51 × 1024 × 1024 = 53,477,376 bytes.
networkSettings.VungleSettingsChanged += (sender, e) => Console.WriteLine ($"Settings changed: minimum space for init {e.P0!.MinSpaceForInit} bytes");
VungleNetworkSettings.SetMinSpaceForInit (51L * 1024 * 1024);

var nativeAd = new VungleNativeAd (new Context (), "level_end", false);
nativeAd.LoadNativeAd (adConfig, null, new NativeAdListener ());

sealed class NativeAdListener : Java.Lang.Object, INativeAdListener
{
	public void OnNativeAdLoaded (NativeAd nativeAd)
	{
		Console.WriteLine ($"Native ad loaded, ready to show: {!nativeAd.IsDestroyed}");
	}

	public void OnAdLoadError (string? placementId, VungleException exception)
	{
		Console.WriteLine ($"Native ad for '{placementId}' failed to load: {exception.Message}");
	}
}
