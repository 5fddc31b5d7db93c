/*
 * Presents a Java object of the library's Command interface to managed code as an ICommand.
 * Reading Transform calls the Java getTransform through the shared peer members and wraps the
 * reference it returns as an IFunction1. The other way, the handler pair lets Java call
 * getTransform on a managed ICommand and get the managed Transform back as a Java reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.Obnetia.Sdk.March {

	// Metadata.xml XPath interface reference: path="/api/package[@name='ru.obnetia.sdk.march']/interface[@name='Command']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Command", DoNotGenerateAcw=true)]
	internal class ICommandInvoker : global::Java.Lang.Object, global::RU.Obnetia.Sdk.March.ICommand {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Command", typeof (ICommandInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
		        get { return _members.ManagedPeerType; }
		}

		public ICommandInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_getTransform;
#pragma warning disable 0169
		static Delegate GetGetTransformHandler ()
		{
			if (cb_getTransform is null)
				cb_getTransform = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTransform));
			return cb_getTransform;
		}

		static IntPtr n_GetTransform (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes its own reference to the object; DoNotTransfer leaves that reference to
			// the caller, and the function goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::RU.Obnetia.Sdk.March.ICommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Transform);
		}
#pragma warning restore 0169

		public unsafe global::Kotlin.Jvm.Functions.IFunction1 Transform {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/interface[@name='Command']/method[@name='getTransform' and count(parameter)=0]"
			[Register ("getTransform", "()Lkotlin/jvm/functions/Function1;", "GetGetTransformHandler")]
			get {
				const string __id = "getTransform.()Lkotlin/jvm/functions/Function1;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef frees the local reference once it is wrapped, so the IFunction1
				// depends on no reference that the call made.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
