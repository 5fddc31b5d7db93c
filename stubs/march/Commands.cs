// Stand-in for the bound Java library ru.obnetia.sdk.march (the AAR), written from the binding's
// calls: each class under its JNI name, each member under the name and descriptor that the binding
// uses. This file: BuildConfig, the Triple builders and the commands.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin;
using Kotlin.Jvm;
using Kotlin.Jvm.Functions;
using Kotlin.Reflect;

namespace ru.obnetia.sdk.march {

	[Register ("ru/obnetia/sdk/march/BuildConfig")]
	sealed class BuildConfig {

		[Register (".ctor", "()V", "")]
		public BuildConfig ()
		{
		}
	}

	[Register ("ru/obnetia/sdk/march/TripleBuildersKt")]
	static class TripleBuildersKt {

		[Register ("just", "(Ljava/lang/Object;)Lkotlin/Triple;", "")]
		public static Triple Just (object? state) =>
			new Triple (Jvm.ToManaged<Java.Lang.Object> (state), null, null);

		[Register ("with", "(Ljava/lang/Object;Ljava/lang/Object;)Lkotlin/Triple;", "")]
		public static Triple With (object? state, object? effect) =>
			new Triple (Jvm.ToManaged<Java.Lang.Object> (state), null, Jvm.ToManaged<Java.Lang.Object> (effect));

		[Register ("with", "(Ljava/lang/Object;Lru/obnetia/sdk/march/Command;)Lkotlin/Triple;", "")]
		public static Triple WithCommand (object? state, object? command) =>
			new Triple (Jvm.ToManaged<Java.Lang.Object> (state), Jvm.ToManaged<Java.Lang.Object> (command), null);
	}

	// A Kotlin lambda of one parameter.
	sealed class Lambda (Func<Java.Lang.Object?, Java.Lang.Object?> body) : Java.Lang.Object, IFunction1 {

		public Java.Lang.Object? Invoke (Java.Lang.Object? p0) => body (p0);
	}

	[Register ("ru/obnetia/sdk/march/CommandWithNextObject")]
	class CommandWithNextObject {

		readonly object? next;

		[Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public CommandWithNextObject (object? next) => this.next = next;

		[Register ("getTransform", "()Lkotlin/jvm/functions/Function1;", "")]
		public IFunction1 GetTransform () => new Lambda (_ => Jvm.ToManaged<Java.Lang.Object> (next));
	}

	[Register ("ru/obnetia/sdk/march/CommandWithReflectionNextAction")]
	class CommandWithReflectionNextAction {

		readonly ConstructorInfo constructor;

		// The next action's class must have exactly one constructor, of one parameter of the result's class.
		[Register (".ctor", "(Lkotlin/reflect/KClass;Lkotlin/reflect/KClass;)V", "")]
		public CommandWithReflectionNextAction (IKClass returnClass, IKClass nextActionClass)
		{
			Class result = JvmClassMappingKt.GetJavaClass (returnClass), next = JvmClassMappingKt.GetJavaClass (nextActionClass);
			var constructors = next.Type.GetConstructors ();
			if (constructors is not [var only] || only.GetParameters () is not [var parameter] || parameter.ParameterType != result.Type)
				throw new IllegalArgumentException ($"{next.Name} must have exactly one constructor, of one parameter of {result.Name}");
			constructor = only;
		}

		[Register ("getTransform", "()Lkotlin/jvm/functions/Function1;", "")]
		public IFunction1 GetTransform () =>
			new Lambda (result => (Java.Lang.Object) constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object? [] { result }, null));
	}
}
