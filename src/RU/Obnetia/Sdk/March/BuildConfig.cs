/*
 * Mirrors the Java class ru.obnetia.sdk.march.BuildConfig as a managed peer. Its three build
 * values are copied in as C# constants, so reading them needs no Java call. A single static
 * JniPeerMembers instance supplies the class handle, the dispatch threshold and the constructor
 * calls. Only creating an instance goes through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obnetia.Sdk.March
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='BuildConfig']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='BuildConfig']/field[@name='BUILD_TYPE']"
		// The following are fields from: ru.obnetia.sdk.march.BuildConfig
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='BuildConfig']/field[@name='DEBUG']"
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = (bool) false;

		// Metadata.xml XPath field reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='BuildConfig']/field[@name='LIBRARY_PACKAGE_NAME']"
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "ru.obnetia.sdk.march";
		/// <summary>
		/// JNI class handle for ru/obnetia/sdk/march/BuildConfig. It is resolved through the shared
		/// peer members, so every access returns the same reference.
		/// </summary>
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

		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this wrapper, so no
			// second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation runs in two phases. StartCreateInstance makes the Java object for the
			// no-argument signature, SetHandle adopts the returned local reference, and
			// FinishCreateInstance completes construction, so the wrapper owns the handle before
			// the second phase runs.
			var __ret = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// This is static and created once for the type. It must name the Java class exactly, since
		/// every handle and call in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/BuildConfig", typeof (BuildConfig));
	}
}
