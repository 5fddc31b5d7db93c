/*
 * Checks the bound types one at a time, with no view model: where the Triple builders put each
 * value, what the two command bases turn a result into, when the reflection command refuses its
 * classes, and which key each Source carries.
 */
using System;
using Java.Lang;
using Kotlin;
using Kotlin.Jvm;
using RU.Obnetia.Sdk.March;
using Xunit;

namespace Obnetia.Sdk.March.Tests;

public class BindingTests {

	sealed class Next (Java.Lang.Object next) : CommandWithNextObject (next);

	sealed class Add (Amount amount) : Java.Lang.Object {
		public Amount Amount => amount;
	}

	/// <summary>
	/// Passes the Kotlin classes of the result and action types; the base builds the action by
	/// calling its constructor with the result, and refuses the pair when the action has no such
	/// constructor.
	/// </summary>
	sealed class Parse (Type result, Type action) : CommandWithReflectionNextAction (
		JvmClassMappingKt.GetKotlinClass (Class.FromType (result)), JvmClassMappingKt.GetKotlinClass (Class.FromType (action)));

	/// <summary>
	/// Unpacks the three slots so tuples can be compared; a null triple throws here, not in the
	/// assertion.
	/// </summary>
	static (object?, object?, object?) Items (Triple? triple) => (triple!.First, triple.Second, triple.Third);

	[Fact]
	public void TripleBuildersPlaceTheStateCommandAndEffect ()
	{
		var state = new Text ("state");
		var effect = new Text ("effect");
		var command = new Next (new Text ("next"));
		Assert.Equal ((state, null, null), Items (TripleBuildersKt.Just (state)));
		Assert.Equal ((state, null, effect), Items (TripleBuildersKt.With (state, effect)));
		// The ICommand cast picks the overload that puts its argument in the middle slot instead
		// of the effect slot.
		Assert.Equal ((state, command, null), Items (TripleBuildersKt.With (state, (ICommand) command)));
	}

	[Fact]
	public void CommandWithNextObjectTransformsAnyResultIntoItsObject ()
	{
		var next = new Text ("next");
		Assert.Same (next, new Next (next).Transform.Invoke (new Text ("result")));
	}

	[Fact]
	public void CommandWithReflectionNextActionBuildsTheActionFromTheResult ()
	{
		var amount = new Amount (3);
		Assert.Same (amount, Assert.IsType<Add> (new Parse (typeof (Amount), typeof (Add)).Transform.Invoke (amount)).Amount);
	}

	[Fact]
	public void CommandWithReflectionNextActionRefusesAnActionWithoutOneConstructorOfTheResult ()
	{
		// Add's constructor does not take a Text, so construction throws, and the message names
		// both types.
		var e = Assert.Throws<IllegalArgumentException> (() => new Parse (typeof (Text), typeof (Add)));
		Assert.Contains (typeof (Add).FullName!, e.Message);
		Assert.Contains (typeof (Text).FullName!, e.Message);
		Assert.Throws<IllegalArgumentException> (() => new Parse (typeof (Amount), typeof (Screen)));
	}

	[Fact]
	public void SourcesKeepTheirKeyElseTheirFlowOrFunctionIsTheKey ()
	{
		var key = new Text ("key");
		var flow = new Values ();
		var func = new Fn1 (_ => null);
		var keyed = new Source.Run.Flow (key, flow);
		Assert.Equal ((key, flow), (keyed.Key, keyed.GetFlow ()));
		Assert.Same (flow, new Source.Run.Flow (flow).Key);
		var unkeyed = new Source.Run.Func (func);
		Assert.Equal ((func, func), (unkeyed.Key, unkeyed.GetFunc ()));
		Assert.Same (key, new Source.Run.Func (key, func).Key);
		Assert.Same (key, new Source.Cancel (key).Key);
	}

	[Fact]
	public void BuildConfigIsAJavaBuildConfig ()
	{
		Assert.Equal ("ru.obnetia.sdk.march.BuildConfig", new BuildConfig ().ToString ());
	}
}
