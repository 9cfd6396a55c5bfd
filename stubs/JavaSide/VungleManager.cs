// Stand-in for the Java side of com/vungle/mediation/VungleManager: the one manager that finds the
// placement of an ad request.
using Android.OS;
using Android.Runtime;

namespace JavaSide
{
	[Register ("com/vungle/mediation/VungleManager")]
	public sealed class VungleManager
	{
		public const string PLACEMENT_ID = "placementID";

		static readonly VungleManager instance = new ();

		public static VungleManager getInstance ()
		{
			return instance;
		}

		/// <summary>
		/// The playing placement of the extras where set, else the server parameters' placement.
		/// </summary>
		public string? findPlacement (Bundle? networkExtras, Bundle? serverParameters)
		{
			return networkExtras?.GetString (VungleExtrasBuilder.EXTRA_PLAYING_PLACEMENT) ?? serverParameters?.GetString (PLACEMENT_ID);
		}
	}
}
