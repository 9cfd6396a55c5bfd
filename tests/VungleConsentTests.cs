using Com.Vungle.Mediation;
using Com.Vungle.Warren;
using Xunit;

// The Java side keeps static state for the whole process, so tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class VungleConsentTests
{
	[Fact]
	public void UpdateConsentStatusRecordsTheStatusAndVersionAndALaterUpdateReplacesBoth ()
	{
		VungleConsent.UpdateConsentStatus (Vungle.Consent.OptedOut, "1.0.0");
		Assert.Same (Vungle.Consent.OptedOut, VungleConsent.CurrentVungleConsent);
		Assert.Equal ("1.0.0", VungleConsent.CurrentVungleConsentMessageVersion);

		VungleConsent.UpdateConsentStatus (Vungle.Consent.OptedIn, "2.0.0");
		Assert.Same (Vungle.Consent.OptedIn, VungleConsent.CurrentVungleConsent);
		Assert.Equal ("2.0.0", VungleConsent.CurrentVungleConsentMessageVersion);
	}
}
