// The app's part: a screen that sums the whole numbers given on the command line with a feature of
// the library, and prints every state, effect and failure that it is shown.
// Each number travels as a command through the command processor to the business logic.
using System;
using AndroidX.Lifecycle;
using Kotlin;
using Kotlin.Jvm.Functions;
using RU.Obnetia.Sdk.March;

var screen = new Screen ();
var initial = args.Length == 0
	? TripleBuildersKt.Just (new Sum (0, 0))!
	: TripleBuildersKt.With (new Sum (0, 0), (ICommand) new ReadWord (args [0]))!;
var businessLogic = new Function2 ((state, action) => {
	var sum = (Sum) state!;
	var number = ((Number) action!).Value;
	var next = new Sum (sum.Total + number, sum.Read + 1);
	return new Triple (next, next.Read < args.Length ? new ReadWord (args [next.Read]) : null, new Added (number, next.Total));
});
// A word that is not a whole number makes int.Parse throw: the library shows that as a failure.
var commandProcessor = new Function2 ((command, _) =>
	new Number (int.Parse (((ICommand) command!).Transform.Invoke (null)!.ToString ()!)));

var provider = CodeKt.RuntimeViewModelProvider (screen, "sum", initial, businessLogic, commandProcessor);
var viewModel = (RuntimeViewModel) provider.Get (Java.Lang.Class.FromType (typeof (RuntimeViewModel)));
CodeKt.Observe (viewModel, screen, Print ("state"), Print ("effect"), Print ("failure"));

static Function1 Print (string what) => new Function1 (value => {
	Console.WriteLine ($"{what}: {value}");
	return null;
});

sealed class Screen : Java.Lang.Object, IViewModelStoreOwner, ILifecycleOwner {
	public ViewModelStore ViewModelStore { get; } = new ViewModelStore ();
}

sealed class Function1 (Func<Java.Lang.Object?, Java.Lang.Object?> body) : Java.Lang.Object, IFunction1 {
	public Java.Lang.Object? Invoke (Java.Lang.Object? p0) => body (p0);
}

sealed class Function2 (Func<Java.Lang.Object?, Java.Lang.Object?, Java.Lang.Object?> body) : Java.Lang.Object, IFunction2 {
	public Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1) => body (p0, p1);
}

// The state: the total so far and how many words have been read.
sealed class Sum (long total, int read) : Java.Lang.Object {
	public long Total => total;
	public int Read => read;
	public override string ToString () => $"total {total}";
}

sealed class Word (string text) : Java.Lang.Object {
	public override string ToString () => text;
}

sealed class ReadWord (string word) : CommandWithNextObject (new Word (word));

sealed class Number (int value) : Java.Lang.Object {
	public int Value => value;
}

sealed class Added (int number, long total) : Java.Lang.Object {
	public override string ToString () => $"added {number}, total {total}";
}
