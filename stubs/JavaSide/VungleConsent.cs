// Stand-in for the Java side of com/vungle/mediation/VungleConsent: keeps the consent status and
// the consent message version that the app last gave.
using Android.Runtime;
using Com.Vungle.Warren;

namespace JavaSide
{
	[Register ("com/vungle/mediation/VungleConsent")]
	public sealed class VungleConsent
	{
		static Vungle.Consent? currentVungleConsent;
		static string? currentVungleConsentMessageVersion;

		public static Vungle.Consent? getCurrentVungleConsent ()
		{
			return currentVungleConsent;
		}

		public static string? getCurrentVungleConsentMessageVersion ()
		{
			return currentVungleConsentMessageVersion;
		}

		public static void updateConsentStatus (Vungle.Consent? consentStatus, string? consentMessageVersion)
		{
			currentVungleConsent = consentStatus;
			currentVungleConsentMessageVersion = consentMessageVersion;
		}
	}
}
