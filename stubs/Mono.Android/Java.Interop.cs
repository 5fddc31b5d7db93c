// Stand-in for Java.Interop as the .NET for Android host serves it: peer members, JNI references
// and arguments, the type registrations, and the attributes that the binding carries.
using System;
using System.Collections.Generic;

namespace Java.Interop {

	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	public readonly struct JniObjectReference {

		public JniObjectReference (IntPtr handle) => Handle = handle;

		public IntPtr Handle { get; }
	}

	/// <summary>
	/// Java.Interop's JniArgumentValue also carries primitives such as int, bool and double; this
	/// stub holds only a reference, which Jvm.Invoke turns back into its object.
	/// </summary>
	public readonly struct JniArgumentValue {

		internal readonly IntPtr l;

		public JniArgumentValue (IntPtr value) => l = value;
	}

	public sealed class JniType {

		internal JniType (string name)
		{
			Class = Jvm.FindClass (name);
			PeerReference = new JniObjectReference (Jvm.NewRef (Java.Lang.Class.FromType (Class)));
		}

		internal Type Class { get; }

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {

		readonly string name;
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			name = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		// The Java class is looked up at first use, as JNI does.
		public JniType JniPeerType => type ??= new JniType (name);

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		// Calls a member encoded as "name.signature" of the Java class `type`.
		static unsafe JniObjectReference Invoke (Type type, string encodedMember, object? self, JniArgumentValue* parameters)
		{
			int dot = encodedMember.IndexOf ('.');
			return Jvm.Invoke (type, encodedMember [..dot], encodedMember [(dot + 1)..], self, parameters);
		}

		public sealed unsafe class JniInstanceMethods {

			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

			// Runs the Java constructor and returns a reference to the new Java object.
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				Jvm.Invoke (members.JniPeerType.Class, ".ctor", constructorSignature, null, parameters);

			// Records the managed object as the peer of its Java object.
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
				Jvm.Record (self);

			/// <summary>
			/// A JNI nonvirtual call runs exactly the named class's method; this stub finds that
			/// class's method by its Register and calls it through reflection, which still runs an
			/// override.
			/// </summary>
			public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Invoke (members.JniPeerType.Class, encodedMember, Jvm.Target (self.PeerReference.Handle), parameters);

			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var target = Jvm.Target (self.PeerReference.Handle)!;
				return Invoke (target.GetType (), encodedMember, target, parameters);
			}
		}

		public sealed unsafe class JniStaticMethods {

			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members) => this.members = members;

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				Invoke (members.JniPeerType.Class, encodedMember, null, parameters);

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) =>
				InvokeObjectMethod (encodedMember, parameters);
		}
	}

	public static class TypeManager {

		static readonly Dictionary<string, Converter<string, Type>> packages = new ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				TypeManager.packages [packages [i]] = lookups [i];
		}

		// mappings are "java/Name:Managed.Name" strings, sorted by their Java name.
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType, Comparer<string>.Create ((mapping, java) => string.CompareOrdinal (mapping [..mapping.IndexOf (':')], java)));
			return i < 0 ? null : mappings [i] [(mappings [i].IndexOf (':') + 1)..];
		}

		internal static Type? Lookup (string javaType) =>
			packages.TryGetValue (javaType [..Math.Max (0, javaType.LastIndexOf ('/'))], out var lookup) ? lookup (javaType) : null;
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class JavaTypeParametersAttribute : Attribute {

		public JavaTypeParametersAttribute (string[] typeParameters) => TypeParameters = typeParameters;

		public string[] TypeParameters { get; }
	}

	[AttributeUsage (AttributeTargets.Parameter)]
	public sealed class JavaTypeParameterAttribute : Attribute {

		public JavaTypeParameterAttribute (string typeParameter) => TypeParameter = typeParameter;

		public string TypeParameter { get; }
	}
}
