// Stand-ins for the Android and Google Mobile Ads types that the binding and its Java side use:
// plain C# objects that are their own Java objects on the in-process heap.

namespace Android.OS
{
	public class Bundle : global::Java.Lang.Object
	{
	}
}

namespace Android.Content
{
	public class Context : global::Java.Lang.Object
	{
	}
}

namespace Android.Gms.Ads
{
	public class AdSize : global::Java.Lang.Object
	{
	}
}

namespace Android.Gms.Ads.NativeAd
{
	public class NativeAdOptions : global::Java.Lang.Object
	{
	}
}
