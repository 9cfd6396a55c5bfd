// Stand-in for the Android.Runtime part of Mono.Android: the attribute, handle and JNI members that
// the binding in src/ calls, working on the in-process Java heap (JavaHeap.cs) instead of a device's VM.
using System;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public struct JValue
	{
		internal readonly long value;

		public JValue (IntPtr value)
		{
			this.value = (long) value;
		}
	}

	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>
	/// Local and global references are one and the same handle here, and deleting a reference keeps
	/// the object.
	/// </summary>
	public static class JNIEnv
	{
		public static IntPtr NewString (string? text)
		{
			return JavaHeap.ToHandle (text);
		}

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			return (string?) JavaHeap.Get (handle);
		}

		public static IntPtr NewArray (string[]? array)
		{
			return JavaHeap.ToHandle (array?.Clone ());
		}

		public static void CopyArray (IntPtr source, string[] destination)
		{
			((string[]) JavaHeap.Get (source)!).CopyTo (destination, 0);
		}

		public static IntPtr NewGlobalRef (IntPtr handle)
		{
			return handle;
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
		}

		public static void DeleteGlobalRef (IntPtr handle)
		{
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		public static IntPtr GetObjectClass (IntPtr handle)
		{
			return JavaHeap.ClassHandle (JavaHeap.ClassNames (JavaHeap.Get (handle)!) [0]);
		}

		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			return JavaHeap.ClassNames (JavaHeap.Get (handle)!).Contains (((JavaHeap.JavaClass) JavaHeap.Get (klass)!).Name);
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			return JavaHeap.ClassNames (JavaHeap.Get (handle)!) [0].Replace ('/', '.');
		}

		public static IntPtr GetMethodID (IntPtr klass, string name, string signature)
		{
			return JavaHeap.ToHandle (new JavaHeap.JavaMethod (name, signature));
		}

		public static unsafe void CallVoidMethod (IntPtr handle, IntPtr method, JValue* args)
		{
			var id = (JavaHeap.JavaMethod) JavaHeap.Get (method)!;
			JavaHeap.Call (JavaHeap.Get (handle)!, id.Name, id.Signature, JavaHeap.ReadArguments (id.Signature, (long*) args));
		}

		/// <summary>
		/// Reserves the handle of a Java object that a C# class implements; the C# object takes it
		/// when its constructor sets the handle.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature)
		{
			return JavaHeap.Reserve ();
		}

		public static void FinishCreateInstance (IntPtr handle, string signature)
		{
		}
	}
}
