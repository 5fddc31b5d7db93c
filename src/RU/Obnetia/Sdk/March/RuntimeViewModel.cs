/*
 * Gives managed code a typed handle to the library's RuntimeViewModel Java object, such as the one
 * the app gets from the provider's Get and casts. It adds no members of its own: only the peer
 * plumbing that ties this type to its JNI class name, and an internal constructor by which the
 * runtime wraps an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obnetia.Sdk.March
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='RuntimeViewModel']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/RuntimeViewModel", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"STATE", "ACTION", "EFFECT"})]
	public sealed class RuntimeViewModel : global::AndroidX.Lifecycle.ViewModel {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object; the transfer value says whether this peer adopts the
		// given reference or takes a new one of its own.
		internal RuntimeViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Keyed by the JNI name; the Java class behind it is found from this name.
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/RuntimeViewModel", typeof (RuntimeViewModel));
	}
}
