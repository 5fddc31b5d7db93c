/*
 * Exposes static Kotlin top-level functions of ru.obnetia.sdk.march to C#: two overloads each of
 * RuntimeViewModelFactory and RuntimeViewModelProvider, plus Observe. Each method puts its
 * arguments into a stack-allocated JniArgumentValue array and calls the Java method by name and
 * JNI signature through the shared static _members. Any returned reference is wrapped as a managed
 * object. Managed arguments pass their existing handles, a null argument becomes a null Java
 * reference, and featureName is copied into a temporary Java string that the finally block
 * deletes. The class exposes no public constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obnetia.Sdk.March
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CodeKt']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/CodeKt", DoNotGenerateAcw=true)]
	public sealed class CodeKt : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for ru/obnetia/sdk/march/CodeKt, shared by all static calls below.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members lets the base class resolve instance-level calls through
		/// the same JNI class as the static methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that the base
		/// class compares against when it chooses between virtual and nonvirtual JNI calls; both
		/// come from _members.
		/// </summary>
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

		/// <summary>
		/// The runtime uses this constructor to wrap a CodeKt reference that comes from Java;
		/// transfer decides whether this wrapper takes ownership of that reference.
		/// </summary>
		internal CodeKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CodeKt']/method[@name='RuntimeViewModelFactory' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.jvm.functions.Function1'] and parameter[3][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("RuntimeViewModelFactory", "(Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"STATE", "ACTION", "EFFECT"})]
		public static unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory? RuntimeViewModelFactory (string featureName, global::Kotlin.Jvm.Functions.IFunction1? initial, global::Kotlin.Jvm.Functions.IFunction1? logic)
		{
			// Creates a Java string as a JNI local reference. Deleting it in finally does not
			// affect a copy that Java keeps, but without the delete, repeated calls on one thread
			// would pile up local references.
			global::System.IntPtr native_featureName = JNIEnv.NewString (featureName);
			try {
				// The buffer lives on the stack until the method returns. Its slot order must
				// match the JNI signature, here String, Function1, Function1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_featureName);
				// The attribute records the Java type parameters STATE, ACTION and EFFECT, but the
				// managed signature uses plain IFunction1. Nothing here checks that initial and
				// logic agree on those types.
				__args [1] = new JniArgumentValue ((initial == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) initial).Handle);
				// A null callback is sent as a zero handle, which Java sees as null; whether Java
				// accepts that is decided on the Java side.
				__args [2] = new JniArgumentValue ((logic == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
				// The key is the method name, a dot, then the JNI signature. _members looks up the
				// Java method by this key, so a mismatch with the Java side fails only when the
				// call is made.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("RuntimeViewModelFactory.(Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider$Factory;", __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it. A zero handle, meaning Java returned null, yields null.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_featureName);
				// KeepAlive holds the managed wrappers until the call has returned, so a
				// collection cannot finalize one and release its Java handle while Java is still
				// using it.
				global::System.GC.KeepAlive (initial);
				global::System.GC.KeepAlive (logic);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CodeKt']/method[@name='RuntimeViewModelFactory' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='kotlin.Triple'] and parameter[3][@type='kotlin.jvm.functions.Function2'] and parameter[4][@type='kotlin.jvm.functions.Function2']]"
		[global::Android.Runtime.Register ("RuntimeViewModelFactory", "(Ljava/lang/String;Lkotlin/Triple;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"STATE", "ACTION", "EFFECT"})]
		public static unsafe global::AndroidX.Lifecycle.ViewModelProvider.IFactory? RuntimeViewModelFactory (string featureName, global::Kotlin.Triple? initial, global::Kotlin.Jvm.Functions.IFunction2? businessLogic, global::Kotlin.Jvm.Functions.IFunction2? commandProcessor)
		{
			// Uses the same marshalling as the three-argument overload, but initial is a
			// kotlin.Triple and both callbacks are Function2. Four slots are filled in signature
			// order.
			global::System.IntPtr native_featureName = JNIEnv.NewString (featureName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_featureName);
				__args [1] = new JniArgumentValue ((initial == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) initial).Handle);
				__args [2] = new JniArgumentValue ((businessLogic == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) businessLogic).Handle);
				__args [3] = new JniArgumentValue ((commandProcessor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) commandProcessor).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("RuntimeViewModelFactory.(Ljava/lang/String;Lkotlin/Triple;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/ViewModelProvider$Factory;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider.IFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_featureName);
				global::System.GC.KeepAlive (initial);
				global::System.GC.KeepAlive (businessLogic);
				global::System.GC.KeepAlive (commandProcessor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CodeKt']/method[@name='RuntimeViewModelProvider' and count(parameter)=4 and parameter[1][@type='androidx.lifecycle.ViewModelStoreOwner'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.jvm.functions.Function1'] and parameter[4][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("RuntimeViewModelProvider", "(Landroidx/lifecycle/ViewModelStoreOwner;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"STATE", "ACTION", "EFFECT"})]
		public static unsafe global::AndroidX.Lifecycle.ViewModelProvider RuntimeViewModelProvider (global::AndroidX.Lifecycle.IViewModelStoreOwner obj, string featureName, global::Kotlin.Jvm.Functions.IFunction1? initial, global::Kotlin.Jvm.Functions.IFunction1? logic)
		{
			// Takes a ViewModelStoreOwner first and returns a ViewModelProvider rather than a
			// factory. obj goes into slot 0 and featureName into slot 1, following the JNI
			// signature.
			global::System.IntPtr native_featureName = JNIEnv.NewString (featureName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// obj is declared non-nullable but is still checked here; a null owner reaches
				// Java as a null reference.
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_featureName);
				__args [2] = new JniArgumentValue ((initial == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) initial).Handle);
				__args [3] = new JniArgumentValue ((logic == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("RuntimeViewModelProvider.(Landroidx/lifecycle/ViewModelStoreOwner;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_featureName);
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (initial);
				global::System.GC.KeepAlive (logic);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CodeKt']/method[@name='RuntimeViewModelProvider' and count(parameter)=5 and parameter[1][@type='androidx.lifecycle.ViewModelStoreOwner'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='kotlin.Triple'] and parameter[4][@type='kotlin.jvm.functions.Function2'] and parameter[5][@type='kotlin.jvm.functions.Function2']]"
		[global::Android.Runtime.Register ("RuntimeViewModelProvider", "(Landroidx/lifecycle/ViewModelStoreOwner;Ljava/lang/String;Lkotlin/Triple;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/ViewModelProvider;", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"STATE", "ACTION", "EFFECT"})]
		public static unsafe global::AndroidX.Lifecycle.ViewModelProvider RuntimeViewModelProvider (global::AndroidX.Lifecycle.IViewModelStoreOwner obj, string featureName, global::Kotlin.Triple? initial, global::Kotlin.Jvm.Functions.IFunction2? businessLogic, global::Kotlin.Jvm.Functions.IFunction2? commandProcessor)
		{
			// This five-argument form combines the owner parameter with the Triple and Function2
			// shape of the second factory overload.
			global::System.IntPtr native_featureName = JNIEnv.NewString (featureName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue (native_featureName);
				__args [2] = new JniArgumentValue ((initial == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) initial).Handle);
				__args [3] = new JniArgumentValue ((businessLogic == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) businessLogic).Handle);
				__args [4] = new JniArgumentValue ((commandProcessor == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) commandProcessor).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("RuntimeViewModelProvider.(Landroidx/lifecycle/ViewModelStoreOwner;Ljava/lang/String;Lkotlin/Triple;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/ViewModelProvider;", __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.Lifecycle.ViewModelProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_featureName);
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (initial);
				global::System.GC.KeepAlive (businessLogic);
				global::System.GC.KeepAlive (commandProcessor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CodeKt']/method[@name='observe' and count(parameter)=5 and parameter[1][@type='ru.obnetia.sdk.march.RuntimeViewModel'] and parameter[2][@type='androidx.lifecycle.LifecycleOwner'] and parameter[3][@type='kotlin.jvm.functions.Function1'] and parameter[4][@type='kotlin.jvm.functions.Function1'] and parameter[5][@type='kotlin.jvm.functions.Function1']]"
		[global::Android.Runtime.Register ("observe", "(Lru/obnetia/sdk/march/RuntimeViewModel;Landroidx/lifecycle/LifecycleOwner;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"STATE", "ACTION", "EFFECT"})]
		public static unsafe void Observe (global::RU.Obnetia.Sdk.March.RuntimeViewModel obj, global::AndroidX.Lifecycle.ILifecycleOwner lifecycleOwner, global::Kotlin.Jvm.Functions.IFunction1? onState, global::Kotlin.Jvm.Functions.IFunction1? onEffect, global::Kotlin.Jvm.Functions.IFunction1? onFail)
		{
			// Observe creates no Java string, so the finally block only keeps the five wrappers
			// alive and no local reference needs deleting.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Slots follow the JNI signature: view model, lifecycle owner, then onState,
				// onEffect and onFail. Swapping two callbacks would not be caught, because all
				// three are Function1.
				__args [0] = new JniArgumentValue ((obj == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				__args [1] = new JniArgumentValue ((lifecycleOwner == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) lifecycleOwner).Handle);
				__args [2] = new JniArgumentValue ((onState == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onState).Handle);
				__args [3] = new JniArgumentValue ((onEffect == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onEffect).Handle);
				__args [4] = new JniArgumentValue ((onFail == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onFail).Handle);
				// InvokeVoidMethod matches the V return in the signature. An exception thrown on
				// the Java side surfaces as a managed exception from this call.
				_members.StaticMethods.InvokeVoidMethod ("observe.(Lru/obnetia/sdk/march/RuntimeViewModel;Landroidx/lifecycle/LifecycleOwner;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", __args);
			} finally {
				global::System.GC.KeepAlive (obj);
				global::System.GC.KeepAlive (lifecycleOwner);
				global::System.GC.KeepAlive (onState);
				global::System.GC.KeepAlive (onEffect);
				global::System.GC.KeepAlive (onFail);
			}
		}
		/// <summary>
		/// Peer members for ru/obnetia/sdk/march/CodeKt. The name must match the Java class, or
		/// every static call fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/CodeKt", typeof (CodeKt));
	}
}
