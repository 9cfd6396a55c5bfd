// Stand-in for the Java.Interop types that the binding in src/ calls: peer members that look a
// member's id string up on the Java side of the in-process heap (JavaHeap.cs), references,
// argument values and the event helper.
using System;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable
	{
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// One JNI argument; the member's signature tells which JNI type it holds. Like JValue it is one
	/// long, so the heap reads an array of either as longs.
	/// </summary>
	public struct JniArgumentValue
	{
		internal readonly long value;

		public JniArgumentValue (bool value)
		{
			this.value = value ? 1 : 0;
		}

		public JniArgumentValue (int value)
		{
			this.value = value;
		}

		public JniArgumentValue (long value)
		{
			this.value = value;
		}

		public JniArgumentValue (IntPtr value)
		{
			this.value = (long) value;
		}
	}

	public sealed class JniType
	{
		internal JniType (string name)
		{
			PeerReference = new JniObjectReference (JavaHeap.ClassHandle (name));
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (jniPeerTypeName);
			StaticMethods = new JniStaticMethods (jniPeerTypeName);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		public sealed class JniInstanceMethods
		{
			readonly string jniPeerTypeName;

			internal JniInstanceMethods (string jniPeerTypeName)
			{
				this.jniPeerTypeName = jniPeerTypeName;
			}

			/// <summary>
			/// Runs the Java constructor at once, so FinishCreateInstance has nothing left to do.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JavaHeap.Create (jniPeerTypeName, constructorSignature, (long*) parameters));
			}

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
			}

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return InvokeVirtualObjectMethod (encodedMember, self, parameters);
			}

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JavaHeap.ToHandle (Invoke (encodedMember, self, parameters)));
			}

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (bool) Invoke (encodedMember, self, parameters)!;
			}

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				Invoke (encodedMember, self, parameters);
			}

			unsafe object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return JavaHeap.Invoke (JavaHeap.Get (((IJavaObject) self).Handle)!, null, encodedMember, (long*) parameters);
			}
		}

		public sealed class JniStaticMethods
		{
			readonly string jniPeerTypeName;

			internal JniStaticMethods (string jniPeerTypeName)
			{
				this.jniPeerTypeName = jniPeerTypeName;
			}

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return new JniObjectReference (JavaHeap.ToHandle (JavaHeap.Invoke (null, jniPeerTypeName, encodedMember, (long*) parameters)));
			}

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				JavaHeap.Invoke (null, jniPeerTypeName, encodedMember, (long*) parameters);
			}
		}
	}

	public static class EventHelper
	{
		/// <summary>
		/// Makes and sets the implementor on the first add, and reuses it while it lives.
		/// </summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>
		/// Unsets the implementor once a removal leaves it empty; the next add makes a new one.
		/// </summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
			}
		}
	}
}
