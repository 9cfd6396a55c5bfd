// Stand-in for the Java side of com/vungle/mediation/VungleBannerAdapter, and for the mediation
// SDK's one call that makes an adapter for a banner request.
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace JavaSide
{
	[Register ("com/vungle/mediation/VungleBannerAdapter")]
	public sealed class VungleBannerAdapter
	{
		readonly string uniqueRequestId;
		readonly ViewGroup adLayout;

		public VungleBannerAdapter (string uniqueRequestId, ViewGroup adLayout)
		{
			this.uniqueRequestId = uniqueRequestId;
			this.adLayout = adLayout;
		}

		public string getUniqueRequestId ()
		{
			return uniqueRequestId;
		}

		public ViewGroup getAdLayout ()
		{
			return adLayout;
		}
	}
}

namespace Android.Gms.Ads.Mediation
{
	public static class MediationSdk
	{
		/// <summary>
		/// Makes the Java adapter of a banner request, shown in adLayout, and returns its handle;
		/// C# wraps it with Java.Lang.Object.GetObject&lt;VungleBannerAdapter&gt;.
		/// </summary>
		public static IntPtr CreateBannerAdapter (string uniqueRequestId, ViewGroup adLayout)
		{
			return JavaHeap.ToHandle (new JavaSide.VungleBannerAdapter (uniqueRequestId, adLayout));
		}
	}
}
