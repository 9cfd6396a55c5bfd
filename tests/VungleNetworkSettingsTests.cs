/*
 * Checks that the static setters of VungleNetworkSettings update the shared VungleSettings and
 * raise VungleSettingsChanged on a subscribed instance.
 */
using System.Collections.Generic;
using Com.Vungle.Mediation;
using Com.Vungle.Warren;
using Xunit;

public class VungleNetworkSettingsTests
{
	[Fact]
	public void TheSettingsHoldTheValuesSet ()
	{
		// 51 MiB, that is 51 × 1024 × 1024 = 53,477,376 bytes.
		VungleNetworkSettings.SetMinSpaceForInit (51L * 1024 * 1024);
		VungleNetworkSettings.SetMinSpaceForAdLoad (52L * 1024 * 1024);
		VungleNetworkSettings.SetAndroidIdOptOut (true);

		var settings = VungleNetworkSettings.VungleSettings;
		Assert.Equal (51L * 1024 * 1024, settings.MinSpaceForInit);
		Assert.Equal (52L * 1024 * 1024, settings.MinSpaceForAdLoad);
		Assert.True (settings.AndroidIdOptOut);
	}

	[Fact]
	public void HandlersAreToldOfEachChangeUntilTheLastOneIsRemoved ()
	{
		var networkSettings = new VungleNetworkSettings ();
		var first = new List<(object? Sender, VungleSettings? Settings)> ();
		var second = new List<VungleSettings?> ();
		// The first handler also records the sender, to check that it is the subscribed instance;
		// e.P0 carries the updated settings.
		System.EventHandler<VungleNetworkSettings.VungleSettingsChangedEventArgs> firstHandler = (sender, e) => first.Add ((sender, e.P0));
		System.EventHandler<VungleNetworkSettings.VungleSettingsChangedEventArgs> secondHandler = (sender, e) => second.Add (e.P0);

		networkSettings.VungleSettingsChanged += firstHandler;
		networkSettings.VungleSettingsChanged += secondHandler;
		VungleNetworkSettings.SetMinSpaceForInit (10);
		Assert.Same (networkSettings, Assert.Single (first).Sender);
		Assert.Equal (10, first [0].Settings!.MinSpaceForInit);
		// Both handlers receive the same settings object for one change.
		Assert.Same (first [0].Settings, Assert.Single (second));

		networkSettings.VungleSettingsChanged -= firstHandler;
		// With the first handler removed, only the second hears this change.
		VungleNetworkSettings.SetAndroidIdOptOut (false);
		Assert.Single (first);
		Assert.Equal (2, second.Count);

		networkSettings.VungleSettingsChanged -= secondHandler;
		// With both handlers removed, a change reaches neither list.
		VungleNetworkSettings.SetMinSpaceForAdLoad (20);
		Assert.Single (first);
		Assert.Equal (2, second.Count);
	}
}
