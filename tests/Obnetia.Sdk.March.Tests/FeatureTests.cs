/*
 * Drives RuntimeViewModel end to end through its factory, provider and Observe. It covers a
 * counter in the Triple form, where a processor turns each command into an action for the logic,
 * and a text builder in the function form, where each action may start, replace or cancel a keyed
 * Source. Observe records every callback as a line, so each test checks the exact order of states,
 * effects and failures.
 */
using System;
using System.Collections.Generic;
using AndroidX.Lifecycle;
using Java.Lang;
using Kotlin;
using Kotlin.Jvm.Functions;
using RU.Obnetia.Sdk.March;
using Xunit;

namespace Obnetia.Sdk.March.Tests;

public class FeatureTests {

	sealed class Next (Amount amount) : CommandWithNextObject (amount);

	static readonly Class viewModelClass = Class.FromType (typeof (RuntimeViewModel));

	// The Triple form of a counter that adds 1 to `last`: each command carries the number to add, the
	// logic adds it, emits it as an effect and asks for the next; `failAt` makes the processor throw.
	static (Triple, IFunction2, IFunction2) Counter (int last, int failAt = 0) => (
		TripleBuildersKt.With (new Amount (0), (ICommand) new Next (new Amount (1)))!,
		new Fn2 ((state, action) => {
			// Example with last 3: the totals go 0+1=1, 1+2=3, 3+3=6, and no next command is made
			// once n reaches 3.
			int total = ((Amount) state!).Value, n = ((Amount) action!).Value;
			return new Triple (new Amount (total + n), n < last ? new Next (new Amount (n + 1)) : null, new Text ($"+{n}"));
		}),
		new Fn2 ((command, _) => {
			// Next ignores the result, so passing null still yields its amount.
			var action = ((ICommand) command!).Transform.Invoke (null);
			// The default failAt of 0 never matches, since amounts start at 1.
			return ((Amount) action!).Value == failAt ? throw new FormatException ($"no {failAt}") : action;
		}));

	static RuntimeViewModel Create (ViewModelProvider.IFactory? factory) => (RuntimeViewModel) factory!.Create (viewModelClass);

	static List<string> Observe (RuntimeViewModel viewModel)
	{
		var seen = new List<string> ();
		Fn1 Log (string what) => new Fn1 (value => { seen.Add ($"{what} {value}"); return null; });
		// Each call observes with a fresh Screen; the returned list already holds what was
		// delivered during the call.
		CodeKt.Observe (viewModel, new Screen (), Log ("state"), Log ("effect"), Log ("fail"));
		return seen;
	}

	[Fact]
	public void TripleFormRunsEachCommandThroughTheLogicAndKeepsEffectsUntilObserved ()
	{
		var (initial, logic, processor) = Counter (3);
		var viewModel = Create (CodeKt.RuntimeViewModelFactory ("counter", initial, logic, processor));
		// The observer gets only the latest state, then all three effects in order; the second
		// Observe gets the state again but no effects, because the first took them.
		Assert.Equal (["state 6", "effect +1", "effect +2", "effect +3"], Observe (viewModel));
		Assert.Equal (["state 6"], Observe (viewModel));
	}

	[Fact]
	public void ProviderKeepsOneViewModelPerOwner ()
	{
		var (initial, logic, processor) = Counter (2);
		Screen screen = new (), other = new ();
		var provider = CodeKt.RuntimeViewModelProvider (screen, "counter", initial, logic, processor);
		var viewModel = provider.Get (viewModelClass);
		Assert.Same (viewModel, provider.Get (viewModelClass));
		Assert.NotSame (viewModel, CodeKt.RuntimeViewModelProvider (other, "counter", initial, logic, processor).Get (viewModelClass));
		Assert.Equal ("RuntimeViewModel(counter)", viewModel.ToString ());
	}

	[Fact]
	public void FactoryRefusesAnotherClass ()
	{
		var (initial, logic, processor) = Counter (1);
		var factory = CodeKt.RuntimeViewModelFactory ("counter", initial, logic, processor)!;
		Assert.Throws<IllegalArgumentException> (() => factory.Create (Class.FromType (typeof (Screen))));
	}

	[Fact]
	public void AThrowingCommandProcessorIsAFailureThatEndsTheRun ()
	{
		var (initial, logic, processor) = Counter (3, failAt: 2);
		var viewModel = Create (CodeKt.RuntimeViewModelFactory ("counter", initial, logic, processor));
		// Next(1) goes through, giving state 1 and effect +1; Next(2) throws in the processor, so
		// the failure is reported and no later state arrives.
		Assert.Equal (["state 1", "effect +1", "fail System.FormatException: no 2"], Observe (viewModel));
	}

	// The function form of a feature that appends each action to its text.
	static RuntimeViewModel Letters (Source first, Func<string, Source?> next) =>
		Create (CodeKt.RuntimeViewModelFactory ("letters",
			new Fn1 (_ => new Triple (new Text (""), first, null)),
			new Fn1 (_ => new Fn2 ((state, action) => new Triple (new Text ($"{state}{action}"), next ($"{action}"), null)))));

	[Fact]
	public void FunctionFormRunsAFuncThenAFlowUntilItsKeyIsCancelled ()
	{
		var numbers = new Values (new Text ("1"), new Text ("2"), new Text ("3"));
		var viewModel = Letters (new Source.Run.Func (new Fn1 (_ => new Text ("a"))),
			action => action switch { "a" => new Source.Run.Flow (numbers), "2" => new Source.Cancel (numbers), _ => null });
		Assert.Equal (["state a12"], Observe (viewModel));
	}

	[Fact]
	public void ARunOfARunningKeyReplacesItsSource ()
	{
		var key = new Text ("key");
		var viewModel = Letters (new Source.Run.Flow (key, new Values (new Text ("1"), new Text ("2"))),
			action => action == "1" ? new Source.Run.Flow (key, new Values (new Text ("x"), new Text ("y"))) : null);
		Assert.Equal (["state 1xy"], Observe (viewModel));
	}

	[Fact]
	public void AFailingSourceIsAFailure ()
	{
		var viewModel = Letters (new Source.Run.Flow (new Values (new Text ("1"), null)), _ => null);
		Assert.Equal (["state 1", "fail System.FormatException: broken flow"], Observe (viewModel));
	}
}
