// What an app writes to use the library: Kotlin functions, a flow, a screen that owns view models,
// and values of its own.
using System;
using AndroidX.Lifecycle;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;
using Xamarin.KotlinX.Coroutines.Flow;

namespace Obnetia.Sdk.March.Tests;

sealed class Fn1 (Func<Java.Lang.Object?, Java.Lang.Object?> body) : Java.Lang.Object, IFunction1 {
	public Java.Lang.Object? Invoke (Java.Lang.Object? p0) => body (p0);
}

sealed class Fn2 (Func<Java.Lang.Object?, Java.Lang.Object?, Java.Lang.Object?> body) : Java.Lang.Object, IFunction2 {
	public Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1) => body (p0, p1);
}

// A flow of the given values; a null value stands for a failure of the flow.
sealed class Values (params Java.Lang.Object?[] values) : Java.Lang.Object, IFlow {
	public Java.Lang.Object? Collect (IFlowCollector collector, IContinuation? continuation)
	{
		foreach (var value in values)
			collector.Emit (value ?? throw new FormatException ("broken flow"), null);
		return null;
	}
}

sealed class Screen : Java.Lang.Object, IViewModelStoreOwner, ILifecycleOwner {
	public ViewModelStore ViewModelStore { get; } = new ViewModelStore ();
}

sealed class Text (string value) : Java.Lang.Object {
	public override string ToString () => value;
}

sealed class Amount (int value) : Java.Lang.Object {
	public int Value => value;
	public override string ToString () => $"{value}";
}
