// Stand-in for the Java VM behind the binding: a small in-process heap of Java objects, their
// handles and their managed peers, with the calls that the runtime stand-ins make into it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
	/// <summary>
	/// A handle is an index into one table; each Java object has one handle, and IntPtr.Zero is null.
	/// The Java side of a class is the C# class in JavaSide/ that carries its JNI name in a Register
	/// attribute; a Java.Lang.Object written in C# is its own Java object.
	/// </summary>
	static class JavaHeap
	{
		internal sealed record JavaClass (string Name);

		internal sealed record JavaMethod (string Name, string Signature);

		sealed class Reservation
		{
		}

		static readonly List<object?> objects = new () { null };
		static readonly Dictionary<object, IntPtr> handles = new (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<IntPtr, Java.Lang.Object> peers = new ();
		static readonly Dictionary<string, JavaClass> classes = new ();
		static readonly Dictionary<string, Type> javaSideClasses = typeof (JavaHeap).Assembly.GetTypes ()
			.Where (t => t.GetCustomAttribute<RegisterAttribute> (false) != null)
			.ToDictionary (t => t.GetCustomAttribute<RegisterAttribute> (false)!.Name);

		internal static object? Get (IntPtr handle)
		{
			return objects [(int) handle];
		}

		internal static IntPtr ToHandle (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			if (!handles.TryGetValue (value, out var handle)) {
				handle = objects.Count;
				objects.Add (value);
				handles.Add (value, handle);
			}
			return handle;
		}

		internal static IntPtr Reserve ()
		{
			return ToHandle (new Reservation ());
		}

		/// <summary>
		/// Registers the managed peer of a handle; a C# object that takes a reserved handle becomes
		/// the Java object behind it.
		/// </summary>
		internal static void Bind (IntPtr handle, Java.Lang.Object peer)
		{
			peers [handle] = peer;
			if (objects [(int) handle] is Reservation reservation) {
				handles.Remove (reservation);
				objects [(int) handle] = peer;
				handles.Add (peer, handle);
			}
		}

		/// <summary>
		/// The registered peer of a handle, else a new one of type, or of the invoker type that an
		/// interface's Register attribute names.
		/// </summary>
		internal static object? GetPeer (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (peers.TryGetValue (handle, out var peer))
				return peer;
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> (false)!.Connector!.Replace ('/', '+'), true)!;
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
		}

		internal static IntPtr ClassHandle (string name)
		{
			if (!classes.TryGetValue (name, out var klass))
				classes.Add (name, klass = new JavaClass (name));
			return ToHandle (klass);
		}

		/// <summary>
		/// The JNI names of an object's class, its superclasses and its interfaces, its class first.
		/// </summary>
		internal static List<string> ClassNames (object value)
		{
			var types = new List<Type> ();
			for (var type = value.GetType (); type != null; type = type.BaseType)
				types.Add (type);
			types.AddRange (value.GetType ().GetInterfaces ());
			var names = types.Select (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name).OfType<string> ().ToList ();
			names.Add ("java/lang/Object");
			return names;
		}

		internal static unsafe IntPtr Create (string className, string signature, long* args)
		{
			var values = ReadArguments (signature, args);
			var constructor = javaSideClasses [className].GetConstructors ().Single (c => c.GetParameters ().Length == values.Length);
			return ToHandle (constructor.Invoke (values));
		}

		/// <summary>
		/// Calls the member that the id "name.signature" names on target, or where target is null, the
		/// static member of the class.
		/// </summary>
		internal static unsafe object? Invoke (object? target, string? className, string encodedMember, long* args)
		{
			int dot = encodedMember.IndexOf ('.');
			string name = encodedMember [..dot];
			string signature = encodedMember [(dot + 1)..];
			var values = ReadArguments (signature, args);
			if (target != null)
				return Call (target, name, signature, values);
			return Method (javaSideClasses [className!], name, values.Length, BindingFlags.Static).Invoke (null, values);
		}

		/// <summary>
		/// Java calling a method on a Java object: on a C# object, the method whose Register name and
		/// signature match on its interfaces, with the arguments turned into managed peers.
		/// </summary>
		internal static object? Call (object target, string name, string signature, params object?[] args)
		{
			if (target is not Java.Lang.Object)
				return Method (target.GetType (), name, args.Length, BindingFlags.Instance).Invoke (target, args);
			var method = target.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.First (m => m.GetCustomAttribute<RegisterAttribute> (false) is { } r && r.Name == name && r.Signature == signature);
			var parameters = method.GetParameters ();
			var result = method.Invoke (target, args.Select ((arg, k) => ToManaged (arg, parameters [k].ParameterType)).ToArray ());
			return result is Java.Lang.Object peer ? Get (peer.Handle) : result;
		}

		static MethodInfo Method (Type type, string name, int parameterCount, BindingFlags flags)
		{
			return type.GetMethods (BindingFlags.Public | flags).Single (m => m.Name == name && m.GetParameters ().Length == parameterCount);
		}

		static object? ToManaged (object? value, Type type)
		{
			return value == null || !typeof (IJavaObject).IsAssignableFrom (type) ? value : GetPeer (ToHandle (value), type);
		}

		/// <summary>
		/// Converts each argument by its JNI type letter: Z, I and J are values, an object or array is
		/// the heap object of its handle.
		/// </summary>
		internal static unsafe object?[] ReadArguments (string signature, long* args)
		{
			var values = new List<object?> ();
			for (int k = 1; signature [k] != ')';) {
				char type = signature [k];
				while (signature [k] == '[')
					k++;
				k = signature [k] == 'L' ? signature.IndexOf (';', k) + 1 : k + 1;
				long raw = args [values.Count];
				values.Add (type switch { 'Z' => raw != 0, 'I' => (int) raw, 'J' => raw, _ => Get ((IntPtr) raw) });
			}
			return values.ToArray ();
		}
	}
}
