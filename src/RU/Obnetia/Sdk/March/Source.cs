/*
 * Managed peers expose a Java class tree to .NET: abstract Source, its sealed Cancel and abstract
 * Run subclasses, Run's sealed Flow and Func subclasses, concrete invoker classes that let the
 * abstract Source and Run be wrapped, and the static holders StrategiesKt and TripleBuildersKt.
 * Each type keeps its own static JniPeerMembers, bound to one JNI class name, and routes every
 * Java call through it. Constructors create the Java object with StartCreateInstance, adopt the
 * returned local reference with SetHandle, then call FinishCreateInstance. Getters invoke Java
 * methods and wrap the returned local references. Java can call back into a managed Key override
 * through the delegate that GetGetKeyHandler builds.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace RU.Obnetia.Sdk.March {
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is emitted for this peer, so the Java class
	/// must already exist. Java's type parameter A is erased on this side, which is why Key is
	/// typed as Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Source", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
	public abstract class Source : global::Java.Lang.Object {

		// Caches the callback delegate for Java's getKey. It is filled on first request and reused
		// afterwards, with no locking, so concurrent first requests may each build a delegate.
		static Delegate? cb_getKey;
#pragma warning disable 0169
		// The Register attribute on Key names this method as its connector, and the runtime finds
		// it by that name. Renaming it breaks callbacks from Java. Warning 0169 is suppressed
		// because no C# code calls it directly.
		static Delegate GetGetKeyHandler ()
		{
			if (cb_getKey is null)
				cb_getKey = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKey));
			return cb_getKey;
		}

		// Called from Java. It finds or creates the managed peer for native__this without taking
		// over that reference (DoNotTransfer, because the caller owns it), reads the managed Key
		// override, and returns a new local JNI reference for Java to receive. The null-forgiving
		// operator assumes the peer always resolves.
		static IntPtr n_GetKey (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::RU.Obnetia.Sdk.March.Source> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Key);
		}
#pragma warning restore 0169

		// Each subclass supplies the key. The registration ties it to Java's
		// getKey()Ljava/lang/Object;, so managed overrides can answer Java callers through
		// GetGetKeyHandler.
		public abstract global::Java.Lang.Object? Key {
			[global::Android.Runtime.Register ("getKey", "()Ljava/lang/Object;", "GetGetKeyHandler")]
			get;
		}

		// JNI class handle for Source, read from _members. The `new` modifier hides the base
		// class_ref so that each type reports its own Java class.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Per-type JNI member table, built once during static initialization. Method lookup,
		// instance creation and the class handle for Source all go through it.
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Source", typeof (Source));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table means that calls made from Source's members resolve
			// against the Source Java class.
			get { return _members; }
		}

		// ThresholdClass and ThresholdType give the runtime the class and managed type these
		// members were bound for, so it can compare them with the object's actual type.
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
		        get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists. transfer states whether this peer takes over
		// the reference it is given, or only borrows it.
		protected Source (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source']/constructor[@name='Source' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe Source (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes Kotlin's DefaultConstructorMarker.
			// It is the key for the constructor lookup in _members.
			const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
			// A handle that is already set means a Java object is bound to this peer already, so
			// no second instance is created.
			if (PeerReference.Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack. A null marker is passed as a null JNI
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
				// GetType() is passed rather than typeof(Source), so a managed subclass is taken
				// into account when the Java object is created. The call returns a local reference
				// to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef makes this peer the owner of that local reference. It must run
				// before FinishCreateInstance, which works on this now-bound instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the marker's managed peer reachable until the JNI calls are done, so the
				// borrowed handle in __args stays valid.
				GC.KeepAlive (_constructor_marker);
			}
		}

		// Sealed, concrete subclass of Source, created from a key. Its Key getter reads the value
		// back from the Java object.
		[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Source$Cancel", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
		public sealed class Cancel : global::RU.Obnetia.Sdk.March.Source {

			// Hides Source.class_ref, returning the handle for Source$Cancel from this class's own
			// table.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Shadows Source._members inside Cancel, so every call below binds against the
			// Source$Cancel Java class.
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Source$Cancel", typeof (Source.Cancel));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
			        get { return _members.ManagedPeerType; }
			}

			// Internal wrapping constructor, used when Java hands over an existing Source$Cancel
			// object.
			internal Cancel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Cancel']/constructor[@name='Source.Cancel' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			[Register (".ctor", "(Ljava/lang/Object;)V", "")]
			public unsafe Cancel (global::Java.Lang.Object? key)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Selects the Java constructor Cancel(Object). It follows the same create,
				// SetHandle, finish order as the Source constructor.
				const string __id = "(Ljava/lang/Object;)V";
				if (PeerReference.Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null key is sent as a null reference. key.Handle is borrowed, not
					// converted into a new reference, which is why key is kept alive in finally.
					__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : key.Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs only after SetHandle has bound the new Java object to this peer.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					GC.KeepAlive (key);
				}
			}

			// The empty connector string means Java cannot route getKey back into managed code for
			// this sealed type. The getter only calls out to Java.
			public override unsafe global::Java.Lang.Object? Key {
				// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Cancel']/method[@name='getKey' and count(parameter)=0]"
				[Register ("getKey", "()Ljava/lang/Object;", "")]
				get {
					const string __id = "getKey.()Ljava/lang/Object;";
					// Virtual dispatch through the object's Java class. Passing null for the
					// arguments matches getKey taking none.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// The returned local reference passes to the wrapper. A null Java result gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run']"
		[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Source$Run", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
		public abstract class Run : global::RU.Obnetia.Sdk.March.Source {

			// Abstract intermediate class with the Flow and Func subclasses. class_ref here
			// returns the Source$Run class handle.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Bound to typeof(Source.Run). This hides Source._members within Run and its nested
			// types, unless those types declare their own.
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Source$Run", typeof (Source.Run));

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
			        get { return _members.ManagedPeerType; }
			}

			// Protected wrapping constructor, reached by subclasses and by RunInvoker when Java
			// supplies an existing object.
			protected Run (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run']/constructor[@name='Source.Run' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Run (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same DefaultConstructorMarker signature as Source's constructor, but looked up
				// on the Source$Run class through Run's own _members.
				const string __id = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";
				if (PeerReference.Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// The runtime type is passed, so a Flow, a Func or an invoker each report
					// their own type when the Java object is created.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The marker's handle is borrowed for the call, so its peer must stay
					// reachable until the call finishes.
					GC.KeepAlive (_constructor_marker);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Flow']"
			[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Source$Run$Flow", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
			public sealed class Flow : global::RU.Obnetia.Sdk.March.Source.Run {

				// Sealed Run subclass that pairs an optional key with a Kotlin coroutine Flow.
				// class_ref gives the Source$Run$Flow class handle.
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				// Shadows Run._members, so Flow's constructors and getters bind against
				// Source$Run$Flow.
				static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Source$Run$Flow", typeof (Source.Run.Flow));

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
				        get { return _members.ManagedPeerType; }
				}

				// Internal wrapping constructor for an existing Java Source$Run$Flow object.
				internal Flow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Flow']/constructor[@name='Source.Run.Flow' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='kotlinx.coroutines.flow.Flow']]"
				[Register (".ctor", "(Ljava/lang/Object;Lkotlinx/coroutines/flow/Flow;)V", "")]
				public unsafe Flow (global::Java.Lang.Object? key, global::Xamarin.KotlinX.Coroutines.Flow.IFlow? flow)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Two-argument constructor. The argument order, key then flow, must match this
					// signature.
					const string __id = "(Ljava/lang/Object;Lkotlinx/coroutines/flow/Flow;)V";
					if (PeerReference.Handle != IntPtr.Zero)
						return;

					try {
						// Two stack slots, filled in the same order as the Java parameters.
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : key.Handle);
						// The IFlow is cast to Java.Lang.Object to read its handle. An
						// implementation that is not a Java.Lang.Object makes the cast throw
						// before any Java call is made.
						__args [1] = new JniArgumentValue ((flow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flow).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Both arguments passed borrowed handles, so both are kept alive until the
						// JNI calls return.
						GC.KeepAlive (key);
						GC.KeepAlive (flow);
					}
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Flow']/constructor[@name='Source.Run.Flow' and count(parameter)=1 and parameter[1][@type='kotlinx.coroutines.flow.Flow']]"
				[global::Android.Runtime.Register (".ctor", "(Lkotlinx/coroutines/flow/Flow;)V", "")]
				public unsafe Flow (global::Xamarin.KotlinX.Coroutines.Flow.IFlow? flow)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Overload without a key. It maps to the Java constructor that takes only the
					// flow.
					const string __id = "(Lkotlinx/coroutines/flow/Flow;)V";
					if (PeerReference.Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((flow == null) ? IntPtr.Zero : ((global::Java.Lang.Object) flow).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						// Completes construction once the handle is bound, as in the two-argument
						// overload.
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						GC.KeepAlive (flow);
					}
				}

				// Reads the key from Java each time it is called. Nothing is cached on the managed
				// side.
				public override unsafe global::Java.Lang.Object? Key {
					// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Flow']/method[@name='getKey' and count(parameter)=0]"
					[Register ("getKey", "()Ljava/lang/Object;", "")]
					get {
						const string __id = "getKey.()Ljava/lang/Object;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Flow']/method[@name='getFlow' and count(parameter)=0]"
				[Register ("getFlow", "()Lkotlinx/coroutines/flow/Flow;", "")]
				public unsafe global::Xamarin.KotlinX.Coroutines.Flow.IFlow? GetFlow ()
				{
					const string __id = "getFlow.()Lkotlinx/coroutines/flow/Flow;";
					// Nonvirtual call: it runs the getFlow defined on Source$Run$Flow itself.
					// Because Flow is sealed, no override can be skipped this way.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Wraps the returned reference as IFlow, or returns null when Java returns
					// null.
					return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.Flow.IFlow> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Func']"
			[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Source$Run$Func", DoNotGenerateAcw=true)]
			[global::Java.Interop.JavaTypeParameters (new string [] {"A"})]
			public sealed class Func : global::RU.Obnetia.Sdk.March.Source.Run {

				// Sealed Run subclass that pairs an optional key with a Kotlin Function1.
				// class_ref gives the Source$Run$Func class handle.
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				// Shadows Run._members, so Func binds its calls against Source$Run$Func.
				static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Source$Run$Func", typeof (Source.Run.Func));

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[DebuggerBrowsable (DebuggerBrowsableState.Never)]
				[EditorBrowsable (EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
				        get { return _members.ManagedPeerType; }
				}

				// Internal wrapping constructor for an existing Java Source$Run$Func object.
				internal Func (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Func']/constructor[@name='Source.Run.Func' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='kotlin.jvm.functions.Function1']]"
				[Register (".ctor", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function1;)V", "")]
				public unsafe Func (global::Java.Lang.Object? key, global::Kotlin.Jvm.Functions.IFunction1? func)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Key-and-function constructor. The order of the arguments is fixed by this
					// signature.
					const string __id = "(Ljava/lang/Object;Lkotlin/jvm/functions/Function1;)V";
					if (PeerReference.Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [2];
						__args [0] = new JniArgumentValue ((key == null) ? IntPtr.Zero : key.Handle);
						// The IFunction1 must be a Java.Lang.Object for this cast to succeed. A
						// null func is sent as a null reference.
						__args [1] = new JniArgumentValue ((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object) func).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						// Keeps both peers reachable while their borrowed handles are in use.
						GC.KeepAlive (key);
						GC.KeepAlive (func);
					}
				}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Func']/constructor[@name='Source.Run.Func' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function1']]"
				[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/functions/Function1;)V", "")]
				public unsafe Func (global::Kotlin.Jvm.Functions.IFunction1? func)
					: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Overload taking only the function. It selects the one-parameter Java
					// constructor.
					const string __id = "(Lkotlin/jvm/functions/Function1;)V";
					if (PeerReference.Handle != IntPtr.Zero)
						return;

					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue ((func == null) ? IntPtr.Zero : ((global::Java.Lang.Object) func).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
					} finally {
						GC.KeepAlive (func);
					}
				}

				// As in Flow, every read goes through Java's getKey.
				public override unsafe global::Java.Lang.Object? Key {
					// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Func']/method[@name='getKey' and count(parameter)=0]"
					[Register ("getKey", "()Ljava/lang/Object;", "")]
					get {
						const string __id = "getKey.()Ljava/lang/Object;";
						var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run.Func']/method[@name='getFunc' and count(parameter)=0]"
				[Register ("getFunc", "()Lkotlin/jvm/functions/Function1;", "")]
				public unsafe global::Kotlin.Jvm.Functions.IFunction1? GetFunc ()
				{
					const string __id = "getFunc.()Lkotlin/jvm/functions/Function1;";
					// Nonvirtual call to the getFunc defined on Source$Run$Func.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// Returns the Java Function1 wrapped as IFunction1, or null.
					return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run']"
		[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Source$Run", DoNotGenerateAcw=true)]
		internal class RunInvoker : global::RU.Obnetia.Sdk.March.Source.Run {

			/// <summary>
			/// RunInvoker is a concrete class registered under the Java name of Run, so that a Java
			/// Source$Run object can be wrapped even though Run is abstract. This table is keyed to
			/// RunInvoker's own managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Source$Run", typeof (Source.RunInvoker));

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

			/// <summary>
			/// Public wrapping constructor, so the runtime can wrap an existing handle in an
			/// instance of this type.
			/// </summary>
			public RunInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			/// <summary>
			/// Keeps GetGetKeyHandler as the connector, so the registration matches the abstract
			/// Key declared on Source.
			/// </summary>
			public override unsafe global::Java.Lang.Object? Key {
				// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source.Run']/method[@name='getKey' and count(parameter)=0]"
				[Register ("getKey", "()Ljava/lang/Object;", "GetGetKeyHandler")]
				get {
					const string __id = "getKey.()Ljava/lang/Object;";
					// Abstract-method invocation dispatches to whatever getKey the object's Java
					// class implements.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/Source", DoNotGenerateAcw=true)]
	internal class SourceInvoker : global::RU.Obnetia.Sdk.March.Source {

		/// <summary>
		/// SourceInvoker is the concrete wrapper for Java Source objects, since Source itself is
		/// abstract. Its table is keyed to SourceInvoker's own managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/Source", typeof (SourceInvoker));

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

		/// <summary>
		/// Lets the runtime wrap any existing Source handle without a managed subclass.
		/// </summary>
		public SourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe global::Java.Lang.Object? Key {
			// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='Source']/method[@name='getKey' and count(parameter)=0]"
			[Register ("getKey", "()Ljava/lang/Object;", "GetGetKeyHandler")]
			get {
				const string __id = "getKey.()Ljava/lang/Object;";
				// Calls Java's getKey on the wrapped object through virtual dispatch.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='StrategiesKt']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/StrategiesKt", DoNotGenerateAcw=true)]
	public sealed class StrategiesKt : global::Java.Lang.Object {

		/// <summary>
		/// StrategiesKt exposes only binding members and a wrapping constructor, so no Java methods
		/// of that class can be called through it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Table for the StrategiesKt Java class. It supplies the class handle above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/StrategiesKt", typeof (StrategiesKt));
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
		        get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapping constructor only. Managed code cannot create this type directly.
		/// </summary>
		internal StrategiesKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='TripleBuildersKt']"
	[global::Android.Runtime.Register ("ru/obnetia/sdk/march/TripleBuildersKt", DoNotGenerateAcw=true)]
	public sealed class TripleBuildersKt : global::Java.Lang.Object {

		/// <summary>
		/// TripleBuildersKt is a holder for static Java methods that return kotlin.Triple. It is
		/// never created from managed code.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static calls below resolve against the TripleBuildersKt Java class through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ru/obnetia/sdk/march/TripleBuildersKt", typeof (TripleBuildersKt));
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
		        get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapping constructor only. The class is used through its static methods.
		/// </summary>
		internal TripleBuildersKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='TripleBuildersKt']/method[@name='just' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("just", "(Ljava/lang/Object;)Lkotlin/Triple;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"STATE","ACTION","EFFECT"})]
		public static unsafe global::Kotlin.Triple? Just ([global::Java.Interop.JavaTypeParameter ("STATE")] global::Java.Lang.Object? state)
		{
			// Calls the static Java just(Object), which returns a Triple. The generic STATE,
			// ACTION and EFFECT parameters are erased to Object.
			const string __id = "just.(Ljava/lang/Object;)Lkotlin/Triple;";
		// Builds a new local reference for state (zero when state is null). This method owns that
		// reference and deletes it in finally.
		IntPtr native_state = JNIEnv.ToLocalJniHandle (state);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_state);
				// Static invocation on the class. No receiver is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The Triple reference passes to the wrapper. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Triple> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The local reference is deleted even if the call throws, and state stays
				// reachable until then.
				JNIEnv.DeleteLocalRef (native_state);
				GC.KeepAlive (state);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='TripleBuildersKt']/method[@name='with' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("with", "(Ljava/lang/Object;Ljava/lang/Object;)Lkotlin/Triple;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"STATE","ACTION","EFFECT"})]
		public static unsafe global::Kotlin.Triple? With ([global::Java.Interop.JavaTypeParameter ("STATE")] global::Java.Lang.Object? obj, [global::Java.Interop.JavaTypeParameter ("EFFECT")] global::Java.Lang.Object? effect)
		{
			// Two-parameter overload that passes a state object and an effect object.
			const string __id = "with.(Ljava/lang/Object;Ljava/lang/Object;)Lkotlin/Triple;";
		// Each argument gets its own new local reference, and both are deleted in finally.
		IntPtr native_obj = JNIEnv.ToLocalJniHandle (obj), native_effect = JNIEnv.ToLocalJniHandle (effect);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				__args [1] = new JniArgumentValue (native_effect);
				// The arguments go in the order state, then effect, matching the Java signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Triple> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees both local references created above, whichever way the call ends.
				JNIEnv.DeleteLocalRef (native_obj);
				JNIEnv.DeleteLocalRef (native_effect);
				GC.KeepAlive (obj);
				GC.KeepAlive (effect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ru.obnetia.sdk.march']/class[@name='TripleBuildersKt']/method[@name='with' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='ru.obnetia.sdk.march.Command']]"
		[Register ("with", "(Ljava/lang/Object;Lru/obnetia/sdk/march/Command;)Lkotlin/Triple;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"STATE","ACTION","EFFECT"})]
		public static unsafe global::Kotlin.Triple? With ([global::Java.Interop.JavaTypeParameter ("STATE")] global::Java.Lang.Object? obj, global::RU.Obnetia.Sdk.March.ICommand? command)
		{
			// Overload whose second parameter is a Command rather than an Object.
			const string __id = "with.(Ljava/lang/Object;Lru/obnetia/sdk/march/Command;)Lkotlin/Triple;";
		// Only obj gets a new local reference. command's existing handle is borrowed below, so
		// only native_obj is deleted afterwards.
		IntPtr native_obj = JNIEnv.ToLocalJniHandle (obj);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_obj);
				// The ICommand must be a Java.Lang.Object for this cast to work. Null is sent as a
				// null reference.
				__args [1] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Kotlin.Triple> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the reference this method created. command's handle stays owned by
				// its peer, which KeepAlive holds until here.
				JNIEnv.DeleteLocalRef (native_obj);
				GC.KeepAlive (obj);
				GC.KeepAlive (command);
			}
		}
	}
}
