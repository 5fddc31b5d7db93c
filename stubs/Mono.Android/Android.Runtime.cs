// Stand-in for Mono.Android's Android.Runtime: the attributes, JNI reference calls and peer members
// that the binding uses, run by the managed JVM in Jvm.cs.
using System;
using Java.Interop;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		// An interface names its invoker type here; a member its connector method.
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public static class JNIEnv {

		public static IntPtr NewString (string? text) => Jvm.NewRef (text);

		public static IntPtr ToLocalJniHandle (IJavaObject? value) => Jvm.NewRef (Jvm.ToJava (value));

		public static void DeleteLocalRef (IntPtr handle) => Jvm.DeleteRef (handle);
	}

	public static class JNINativeWrapper {

		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager {

		// There is no app's resource table to merge here, so the library's ids keep their values.
		public static void UpdateIdValues ()
		{
		}
	}

	public class XAPeerMembers : JniPeerMembers {

		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
