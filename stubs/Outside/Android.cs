// Stand-ins for the Android and Google Mobile Ads types that the binding and its Java side use:
// plain C# objects that are their own Java objects on the in-process heap.
using System.Collections.Generic;

namespace Android.OS
{
	public class Bundle : global::Java.Lang.Object
	{
		readonly Dictionary<string, object?> values = new ();

		public bool ContainsKey (string key)
		{
			return values.ContainsKey (key);
		}

		public void PutString (string key, string? value)
		{
			values [key] = value;
		}

		public void PutStringArray (string key, string[]? value)
		{
			values [key] = value;
		}

		public void PutBoolean (string key, bool value)
		{
			values [key] = value;
		}

		public void PutInt (string key, int value)
		{
			values [key] = value;
		}

		public string? GetString (string key)
		{
			return values.GetValueOrDefault (key) as string;
		}

		public string[]? GetStringArray (string key)
		{
			return values.GetValueOrDefault (key) as string[];
		}

		public bool GetBoolean (string key)
		{
			return values.GetValueOrDefault (key) is true;
		}

		public int GetInt (string key)
		{
			return values.GetValueOrDefault (key) is int value ? value : 0;
		}
	}
}

namespace Android.Content
{
	public class Context : global::Java.Lang.Object
	{
	}
}

namespace Android.Views
{
	public class View : global::Java.Lang.Object
	{
		public ViewGroup? Parent { get; internal set; }
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new ();

		public int ChildCount {
			get { return children.Count; }
		}

		/// <summary>
		/// Android throws IllegalStateException when the child already has a parent; this stub adds
		/// it anyway and just repoints Parent.
		/// </summary>
		public void AddView (View child)
		{
			children.Add (child);
			child.Parent = this;
		}

		public void RemoveView (View child)
		{
			// Android leaves a view that is not its child untouched; this stub clears Parent even
			// then.
			children.Remove (child);
			child.Parent = null;
		}

		public void RemoveAllViews ()
		{
			foreach (var child in children.ToArray ())
				RemoveView (child);
		}
	}
}

namespace Android.Gms.Ads
{
	public class AdSize : global::Java.Lang.Object
	{
		public AdSize (int width, int height)
		{
			Width = width;
			Height = height;
		}

		public int Width { get; }
		public int Height { get; }
	}
}

namespace Android.Gms.Ads.NativeAd
{
	public class NativeAdOptions : global::Java.Lang.Object
	{
		public NativeAdOptions (int adChoicesPlacement)
		{
			AdChoicesPlacement = adChoicesPlacement;
		}

		public int AdChoicesPlacement { get; }
	}
}
