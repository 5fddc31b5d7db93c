// Stand-in for Mono.Android's Java.Lang: the base of every peer, classes, and the Java exceptions
// that the binding and the library's stand-in throw.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IJavaPeerable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		// An object of its own: user classes and the Kotlin and AndroidX stand-ins are their own Java objects.
		public Object () => Handle = Jvm.NewRef (this);

		// A peer of an existing Java object.
		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new JniObjectReference (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => JniPeerMembers.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => JniPeerMembers.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) =>
			Handle = transfer == JniHandleOwnership.DoNotTransfer ? Jvm.NewRef (Jvm.Target (value)) : value;

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class
		{
			var value = Jvm.ToManaged<T> (Jvm.Target (handle));
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteRef (handle);
			return value;
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// Mono.Android's ToString calls Java's toString; here a peer shows its Java object's
		/// string, and an object of its own gives .NET's type name.
		/// </summary>
		public override string? ToString () =>
			Jvm.Target (Handle) is { } value && value != this ? Jvm.JavaString (value) : base.ToString ();

		public void Dispose ()
		{
			Jvm.Forget (this);
			Jvm.DeleteRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Class")]
	public sealed class Class : Object {

		Class (Type type) => Type = type;

		internal Type Type { get; }

		public string Name => Jvm.ClassName (Type);

		public static Class FromType (Type type) => new Class (type);
	}

	/// <summary>
	/// In Mono.Android, Throwable also implements IJavaObject; this stub's Throwable does not.
	/// </summary>
	[Register ("java/lang/Throwable")]
	public class Throwable : Exception {

		public Throwable (string? message) : base (message)
		{
		}
	}

	[Register ("java/lang/IllegalArgumentException")]
	public class IllegalArgumentException : Throwable {

		public IllegalArgumentException (string? message) : base (message)
		{
		}
	}

	[Register ("java/lang/NoSuchMethodError")]
	public class NoSuchMethodError : Throwable {

		public NoSuchMethodError (string? message) : base (message)
		{
		}
	}

	[Register ("java/lang/NoClassDefFoundError")]
	public class NoClassDefFoundError : Throwable {

		public NoClassDefFoundError (string? message) : base (message)
		{
		}
	}
}
