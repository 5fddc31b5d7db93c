// Stand-in for the Kotlin standard library and kotlinx coroutines' Flow as their bindings show
// them: only the members that the binding and its callers use. These objects are their own Java
// objects.
using Android.Runtime;
using Java.Lang;

namespace Kotlin {

	/// <summary>
	/// Unlike Kotlin's Triple, a data class that compares and prints its three items, this stub
	/// overrides neither Equals nor ToString.
	/// </summary>
	public sealed class Triple (Java.Lang.Object? first, Java.Lang.Object? second, Java.Lang.Object? third) : Java.Lang.Object {

		public Java.Lang.Object? First { get; } = first;

		public Java.Lang.Object? Second { get; } = second;

		public Java.Lang.Object? Third { get; } = third;
	}
}

namespace Kotlin.Coroutines {

	public interface IContinuation : IJavaObject {
	}
}

namespace Kotlin.Jvm {

	public static class JvmClassMappingKt {

		public static Kotlin.Reflect.IKClass GetKotlinClass (Class obj) => new Kotlin.Jvm.Internal.ClassReference (obj);

		public static Class GetJavaClass (Kotlin.Reflect.IKClass obj) => ((Kotlin.Jvm.Internal.ClassReference) obj).JClass;
	}
}

namespace Kotlin.Jvm.Functions {

	public interface IFunction1 : IJavaObject {
		Java.Lang.Object? Invoke (Java.Lang.Object? p0);
	}

	public interface IFunction2 : IJavaObject {
		Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1);
	}
}

namespace Kotlin.Jvm.Internal {

	public sealed class DefaultConstructorMarker : Java.Lang.Object {
	}

	sealed class ClassReference (Class jClass) : Java.Lang.Object, Kotlin.Reflect.IKClass {

		public Class JClass { get; } = jClass;
	}
}

namespace Kotlin.Reflect {

	public interface IKClass : IJavaObject {
	}
}

namespace Xamarin.KotlinX.Coroutines.Flow {

	public interface IFlow : IJavaObject {
		Java.Lang.Object? Collect (IFlowCollector collector, Kotlin.Coroutines.IContinuation? continuation);
	}

	public interface IFlowCollector : IJavaObject {
		Java.Lang.Object? Emit (Java.Lang.Object? value, Kotlin.Coroutines.IContinuation? continuation);
	}
}
