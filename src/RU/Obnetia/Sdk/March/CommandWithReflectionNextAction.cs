/*
 * Represents in C# the abstract Java class CommandWithReflectionNextAction, an ICommand
 * parameterized by R and ACTION. It is built from two Kotlin KClass values, a return class and a
 * next-action class, which a managed subclass passes to the public constructor to create its Java
 * counterpart. Transform reads a Kotlin Function1 back from the Java instance.
 * CommandWithReflectionNextActionInvoker wraps Java instances of this abstract class when they
 * reach C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obnetia.Sdk.March
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithReflectionNextAction']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/CommandWithReflectionNextAction", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"R","ACTION"})]
	public abstract class CommandWithReflectionNextAction : global::Java.Lang.Object, global::RU.Obnetia.Sdk.March.ICommand {
		// JNI class handle for ru/obnetia/sdk/march/CommandWithReflectionNextAction, shared by all
		// calls in this class.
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

		// Wraps an existing Java reference without creating a new object; the invoker below relies
		// on it.
		protected CommandWithReflectionNextAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithReflectionNextAction']/constructor[@name='CommandWithReflectionNextAction' and count(parameter)=2 and parameter[1][@type='kotlin.reflect.KClass'] and parameter[2][@type='kotlin.reflect.KClass']]"
		[global::Android.Runtime.Register (".ctor", "(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;)V", "")]
		public unsafe CommandWithReflectionNextAction (global::Kotlin.Reflect.IKClass returnClass, global::Kotlin.Reflect.IKClass nextActionClass) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists for this wrapper, so no
			// second instance is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Both KClass arguments pass their own handles directly, so no extra local
				// reference is made and the finally block only keeps the wrappers alive. A null
				// class is sent as a null reference.
				__args [0] = new JniArgumentValue ((returnClass == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) returnClass).Handle);
				__args [1] = new JniArgumentValue ((nextActionClass == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) nextActionClass).Handle);
				// The signature string is used in both creation steps and must match the Java
				// constructor that takes two KClass values. GetType() gives each subclass its own
				// registered Java class.
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;)V", ((object) this).GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance gets the same argument array, which is still valid because
				// the stack buffer lives until the constructor returns.
				_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (returnClass);
				global::System.GC.KeepAlive (nextActionClass);
			}
		}

		public unsafe global::Kotlin.Jvm.Functions.IFunction1 Transform {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithReflectionNextAction']/method[@name='getTransform' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransform", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getTransform.()Lkotlin/jvm/functions/Function1;";
				// Calls getTransform nonvirtually, so a Java subclass override is not used. The
				// wrapper takes ownership of the returned local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/CommandWithReflectionNextAction", typeof (CommandWithReflectionNextAction));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithReflectionNextAction']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/CommandWithReflectionNextAction", DoNotGenerateAcw=true)]
	internal class CommandWithReflectionNextActionInvoker : CommandWithReflectionNextAction {

		/// <summary>
		/// Lets the runtime present a Java instance of this abstract class as a managed object.
		/// </summary>
		public CommandWithReflectionNextActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker overrides JniPeerMembers and ThresholdType to use its own _members, keeping
		/// dispatch on the invoker type. ThresholdClass comes from the base class and refers to the
		/// same Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Uses the same Java class name as the base class's _members, bound to the invoker type
		/// instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/CommandWithReflectionNextAction", typeof (CommandWithReflectionNextActionInvoker));
	}
}
