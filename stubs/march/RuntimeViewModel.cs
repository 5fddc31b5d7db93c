// Stand-in for the bound Java library ru.obnetia.sdk.march: CodeKt's factories, providers and
// observe, and the RuntimeViewModel that runs a feature. Everything runs at once on the caller's
// thread; a suspending call gets a null continuation.
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidX.Lifecycle;
using Java.Interop;
using Java.Lang;
using Kotlin;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;
using Xamarin.KotlinX.Coroutines.Flow;

namespace ru.obnetia.sdk.march {

	[Register ("ru/obnetia/sdk/march/CodeKt")]
	static class CodeKt {

		[Register ("RuntimeViewModelFactory", "(Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		public static ViewModelProvider.IFactory RuntimeViewModelFactory (string featureName, IFunction1 initial, IFunction1 logic) =>
			new Factory (() => new RuntimeViewModel (featureName, (IFunction2) logic.Invoke (null)!, null, (Triple) initial.Invoke (null)!));

		[Register ("RuntimeViewModelFactory", "(Ljava/lang/String;Lkotlin/Triple;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/ViewModelProvider$Factory;", "")]
		public static ViewModelProvider.IFactory RuntimeViewModelFactory (string featureName, Triple initial, IFunction2 businessLogic, IFunction2 commandProcessor) =>
			new Factory (() => new RuntimeViewModel (featureName, businessLogic, commandProcessor, initial));

		[Register ("RuntimeViewModelProvider", "(Landroidx/lifecycle/ViewModelStoreOwner;Ljava/lang/String;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)Landroidx/lifecycle/ViewModelProvider;", "")]
		public static ViewModelProvider RuntimeViewModelProvider (IViewModelStoreOwner owner, string featureName, IFunction1 initial, IFunction1 logic) =>
			new ViewModelProvider (owner, RuntimeViewModelFactory (featureName, initial, logic));

		[Register ("RuntimeViewModelProvider", "(Landroidx/lifecycle/ViewModelStoreOwner;Ljava/lang/String;Lkotlin/Triple;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Landroidx/lifecycle/ViewModelProvider;", "")]
		public static ViewModelProvider RuntimeViewModelProvider (IViewModelStoreOwner owner, string featureName, Triple initial, IFunction2 businessLogic, IFunction2 commandProcessor) =>
			new ViewModelProvider (owner, RuntimeViewModelFactory (featureName, initial, businessLogic, commandProcessor));

		[Register ("observe", "(Lru/obnetia/sdk/march/RuntimeViewModel;Landroidx/lifecycle/LifecycleOwner;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;Lkotlin/jvm/functions/Function1;)V", "")]
		public static void Observe (RuntimeViewModel viewModel, ILifecycleOwner lifecycleOwner, IFunction1? onState, IFunction1? onEffect, IFunction1? onFail) =>
			viewModel.Observe (onState, onEffect, onFail);

		sealed class Factory (Func<RuntimeViewModel> create) : Java.Lang.Object, ViewModelProvider.IFactory {

			public Java.Lang.Object Create (Class modelClass)
			{
				var name = Jvm.ClassName (typeof (RuntimeViewModel));
				if (modelClass.Name != name)
					throw new IllegalArgumentException ($"{modelClass.Name} is not {name}");
				return Jvm.ToManaged<Java.Lang.Object> (create ())!;
			}
		}
	}

	[Register ("ru/obnetia/sdk/march/RuntimeViewModel")]
	sealed class RuntimeViewModel {

		readonly string featureName;
		readonly IFunction2 businessLogic;
		// The Triple form's: it turns a result's command into the next action. The function form
		// has none; a result's second item is a Source there.
		readonly IFunction2? commandProcessor;
		readonly List<Job> running = new ();
		// Effects (false) and failures (true) that no observer has had yet, in order.
		readonly List<(bool Failure, Java.Lang.Object Value)> kept = new ();
		readonly List<(IFunction1? OnState, IFunction1? OnEffect, IFunction1? OnFail)> observers = new ();
		Java.Lang.Object? state;

		public RuntimeViewModel (string featureName, IFunction2 businessLogic, IFunction2? commandProcessor, Triple initial)
		{
			this.featureName = featureName;
			this.businessLogic = businessLogic;
			this.commandProcessor = commandProcessor;
			Apply (initial);
		}

		public override string ToString () => $"RuntimeViewModel({featureName})";

		public void Observe (IFunction1? onState, IFunction1? onEffect, IFunction1? onFail)
		{
			observers.Add ((onState, onEffect, onFail));
			onState?.Invoke (state);
			foreach (var (failure, value) in kept)
				(failure ? onFail : onEffect)?.Invoke (value);
			kept.Clear ();
		}

		// Publishes a result's state and effect, then runs what its second item asks for.
		void Apply (Triple result)
		{
			state = result.First;
			foreach (var observer in observers)
				observer.OnState?.Invoke (state);
			if (result.Third != null)
				Deliver (false, result.Third);
			if (result.Second == null)
				return;
			if (commandProcessor != null)
				Next (() => commandProcessor.Invoke (result.Second, null));
			else
				Start ((Source) Jvm.ToJava (result.Second)!);
		}

		// Hands the action that a command or source gives to the business logic; a failure ends the run.
		void Next (Func<Java.Lang.Object?> source)
		{
			Java.Lang.Object? action;
			try {
				action = source ();
			} catch (System.Exception e) {
				Fail (e);
				return;
			}
			Dispatch (action);
		}

		void Dispatch (Java.Lang.Object? action) =>
			Apply ((Triple) businessLogic.Invoke (state, action)!);

		void Fail (System.Exception e) => Deliver (true, Jvm.ToManaged<Java.Lang.Object> (e)!);

		void Deliver (bool failure, Java.Lang.Object value)
		{
			if (observers.Count == 0)
				kept.Add ((failure, value));
			foreach (var observer in observers)
				(failure ? observer.OnFail : observer.OnEffect)?.Invoke (value);
		}

		// A Cancel stops the running source of its key; a Run replaces it.
		void Start (Source source)
		{
			var key = source.GetKey ();
			foreach (var job in running.FindAll (job => Equals (job.Key, key))) {
				job.Cancelled = true;
				running.Remove (job);
			}
			if (source is Source.Run.Func func)
				Next (() => func.GetFunc ().Invoke (null));
			else if (source is Source.Run.Flow flow)
				Collect (new Job (key), flow.GetFlow ());
		}

		void Collect (Job job, IFlow flow)
		{
			running.Add (job);
			try {
				flow.Collect (new Collector (this, job), null);
			} catch (OperationCanceledException) when (job.Cancelled) {
			} catch (System.Exception e) {
				Fail (e);
			}
			running.Remove (job);
		}

		sealed class Job (object? key) {

			public object? Key { get; } = key;

			public bool Cancelled { get; set; }
		}

		// Each value of a flow is an action; once its source is stopped, the collection ends.
		sealed class Collector (RuntimeViewModel viewModel, Job job) : Java.Lang.Object, IFlowCollector {

			public Java.Lang.Object? Emit (Java.Lang.Object? value, IContinuation? continuation)
			{
				if (job.Cancelled)
					throw new OperationCanceledException ();
				viewModel.Dispatch (value);
				return null;
			}
		}
	}
}
