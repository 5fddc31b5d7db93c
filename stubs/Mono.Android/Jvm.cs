// Stand-in for the Java VM that the .NET for Android host runs: a small JVM in managed code.
// A Java object is a .NET object; a JNI reference is a GCHandle to it. Java classes are the types of
// this assembly that carry [Register ("jni/name")] without DoNotGenerateAcw, their members are
// found by the name and descriptor in their [Register], and managed peers are recorded per object.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop {

	static class Jvm {

		const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		static readonly Dictionary<string, Type> classes = typeof (Jvm).Assembly.GetTypes ()
			.Where (t => t.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: false })
			.ToDictionary (t => t.GetCustomAttribute<RegisterAttribute> (false)!.Name);

		static readonly Dictionary<string, Type> bound = new ();
		static readonly HashSet<Assembly> started = new ();
		static readonly ConditionalWeakTable<object, IJavaPeerable> peers = new ();

		public static IntPtr NewRef (object? value) =>
			value == null ? IntPtr.Zero : GCHandle.ToIntPtr (GCHandle.Alloc (value));

		public static object? Target (IntPtr handle) =>
			handle == IntPtr.Zero ? null : GCHandle.FromIntPtr (handle).Target;

		public static void DeleteRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				GCHandle.FromIntPtr (handle).Free ();
		}

		public static Type FindClass (string name) =>
			classes.TryGetValue (name, out var type) ? type : throw new Java.Lang.NoClassDefFoundError (name);

		// The Java class name (java.lang.String form) of a type: its registered name, else its own.
		public static string ClassName (Type type) =>
			type.GetCustomAttribute<RegisterAttribute> (false)?.Name.Replace ('/', '.') ?? type.FullName!;

		// What Java's toString () gives for a Java object.
		public static string? JavaString (object value) =>
			value is Exception e ? $"{ClassName (e.GetType ())}: {e.Message}" : value.ToString ();

		// Calls the Java member `name` with `signature` of `type` on `self` (null for a static member or
		// a constructor), with the objects behind the argument references; the result is a new reference.
		public static unsafe JniObjectReference Invoke (Type type, string name, string signature, object? self, JniArgumentValue* arguments)
		{
			MethodBase[] candidates = name == ".ctor" ? type.GetConstructors (Members) : type.GetMethods (Members);
			var member = candidates.FirstOrDefault (m => m.GetCustomAttribute<RegisterAttribute> () is { } r && r.Name == name && r.Signature == signature)
				?? throw new Java.Lang.NoSuchMethodError ($"{ClassName (type)}.{name}{signature}");
			var values = new object? [member.GetParameters ().Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = Target (arguments [i].l);
			var result = member is ConstructorInfo constructor
				? constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, values, null)
				: member.Invoke (self, BindingFlags.DoNotWrapExceptions, null, values, null);
			return new JniObjectReference (NewRef (result));
		}

		public static void Record (IJavaPeerable peer) =>
			peers.AddOrUpdate (Target (peer.PeerReference.Handle)!, peer);

		public static void Forget (IJavaPeerable peer)
		{
			if (Target (peer.PeerReference.Handle) is { } value && peers.TryGetValue (value, out var known) && known == peer)
				peers.Remove (value);
		}

		// What Java code sees of a managed value: a peer gives its Java object; anything else is its own.
		public static object? ToJava (object? value) =>
			value is IJavaObject peer ? Target (peer.Handle) : value;

		// What managed code sees of a Java object: its recorded peer, the object itself where it is a T,
		// else a new peer of the bound type of its Java class (or base class), else of T.
		public static T? ToManaged<T> (object? value) where T : class
		{
			if (value == null)
				return null;
			if (peers.TryGetValue (value, out var known) && known is T peer)
				return peer;
			if (value is T same)
				return same;
			Type? type = null;
			for (var java = value.GetType (); java != null && type == null; java = java.BaseType)
				if (java.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: false } r && BoundType (r.Name) is { } b && typeof (T).IsAssignableFrom (b))
					type = b;
			type ??= typeof (T);
			if (type.IsAbstract) {
				var invoker = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> ()?.Connector : type.FullName + "Invoker";
				type = (string.IsNullOrEmpty (invoker) ? null : type.Assembly.GetType (invoker)) ?? throw new InvalidCastException ($"{ClassName (value.GetType ())} is no {typeof (T)}");
			}
			var created = (IJavaPeerable) Activator.CreateInstance (type, Members, null, new object [] { NewRef (value), JniHandleOwnership.TransferLocalRef }, null)!;
			peers.TryAdd (value, created);
			return (T) created;
		}

		// The bound type registered under a Java class name: what __TypeRegistrations registered first,
		// then the types of the binding assemblies that carry [Register (name, DoNotGenerateAcw=true)].
		static Type? BoundType (string name)
		{
			lock (started) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ()) {
					if (assembly.GetType ("Java.Interop.__TypeRegistrations") is not { } registrations || !started.Add (assembly))
						continue;
					registrations.GetMethod ("RegisterPackages")!.Invoke (null, null);
					foreach (var type in assembly.GetTypes ())
						if (type.GetCustomAttribute<RegisterAttribute> (false) is { DoNotGenerateAcw: true } r && !type.Name.EndsWith ("Invoker"))
							bound.TryAdd (r.Name, type);
				}
				return TypeManager.Lookup (name) ?? bound.GetValueOrDefault (name);
			}
		}
	}
}
