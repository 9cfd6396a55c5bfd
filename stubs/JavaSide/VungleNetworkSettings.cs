// Stand-in for the Java side of com/vungle/mediation/VungleNetworkSettings: keeps the ad SDK's
// settings and tells the one listener, a Java object, of each change.
using Android.Runtime;
using Com.Vungle.Warren;
using Java.Interop;

namespace JavaSide
{
	[Register ("com/vungle/mediation/VungleNetworkSettings")]
	public sealed class VungleNetworkSettings
	{
		static long minSpaceForInit;
		static long minSpaceForAdLoad;
		static bool androidIdOptOut;
		static object? settingsChangedListener;

		public static VungleSettings getVungleSettings ()
		{
			return new VungleSettings (minSpaceForInit, minSpaceForAdLoad, androidIdOptOut);
		}

		public static void setMinSpaceForInit (long spaceForInit)
		{
			minSpaceForInit = spaceForInit;
			SettingsChanged ();
		}

		public static void setMinSpaceForAdLoad (long spaceForAd)
		{
			minSpaceForAdLoad = spaceForAd;
			SettingsChanged ();
		}

		public static void setAndroidIdOptOut (bool isOptedOut)
		{
			androidIdOptOut = isOptedOut;
			SettingsChanged ();
		}

		public static void setVungleSettingsChangedListener (object? listener)
		{
			settingsChangedListener = listener;
		}

		static void SettingsChanged ()
		{
			if (settingsChangedListener != null)
				JavaHeap.Call (settingsChangedListener, "onVungleSettingsChanged", "(Lcom/vungle/warren/VungleSettings;)V", getVungleSettings ());
		}
	}
}
