/*
 * Represents in C# the abstract Java class CommandWithNextObject, which implements ICommand and
 * carries an ACTION type parameter. A managed subclass creates its Java counterpart by passing a
 * next-action object to the public constructor. Transform reads a Kotlin Function1 back from the
 * Java instance. CommandWithNextObjectInvoker is the concrete wrapper used when a Java object of
 * this abstract class has to be represented in C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace RU.Obnetia.Sdk.March
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithNextObject']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/CommandWithNextObject", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"ACTION"})]
	public abstract class CommandWithNextObject : global::Java.Lang.Object, global::RU.Obnetia.Sdk.March.ICommand {
		// JNI class handle for ru/obnetia/sdk/march/CommandWithNextObject, resolved once through
		// the peer members.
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

		// Subclasses and the invoker use this constructor to wrap an existing Java reference
		// instead of creating a new Java object.
		protected CommandWithNextObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithNextObject']/constructor[@name='CommandWithNextObject' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe CommandWithNextObject (global::Java.Lang.Object nextActionObject) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance is already bound to this wrapper, so creating another would leave
			// one unreferenced.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Unlike arguments passed by their existing handle, this creates a separate local
			// reference. The finally block deletes it after both creation steps have used it.
			global::System.IntPtr native_nextActionObject = JNIEnv.ToLocalJniHandle ((global::Android.Runtime.IJavaObject) nextActionObject);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nextActionObject);
				// GetType() rather than the declaring type lets StartCreateInstance build the Java
				// class registered for the actual managed subclass.
				var __ret = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", ((object) this).GetType (), __args);
				SetHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_nextActionObject);
				global::System.GC.KeepAlive (nextActionObject);
			}
		}

		public unsafe global::Kotlin.Jvm.Functions.IFunction1 Transform {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithNextObject']/method[@name='getTransform' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTransform", "()Lkotlin/jvm/functions/Function1;", "")]
			get {
				const string __id = "getTransform.()Lkotlin/jvm/functions/Function1;";
				// The nonvirtual call runs CommandWithNextObject.getTransform on the Java side
				// even if a Java subclass overrides it. The returned local reference is owned and
				// released by the wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/CommandWithNextObject", typeof (CommandWithNextObject));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='CommandWithNextObject']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/CommandWithNextObject", DoNotGenerateAcw=true)]
	internal class CommandWithNextObjectInvoker : CommandWithNextObject {

		/// <summary>
		/// The runtime uses this constructor to present a Java CommandWithNextObject as a managed
		/// object, since the abstract base cannot be instantiated.
		/// </summary>
		public CommandWithNextObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker points JniPeerMembers and ThresholdType at its own _members, so dispatch
		/// treats the invoker type as the threshold. ThresholdClass is inherited and still resolves
		/// to the same Java class.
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
		/// Names the same Java class as the base class's _members but binds it to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/CommandWithNextObject", typeof (CommandWithNextObjectInvoker));
	}
}
