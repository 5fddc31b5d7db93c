// Stand-in for the bound Java library ru.obnetia.sdk.march: the sealed class Source, what a result
// of the function form asks the view model to run or cancel. Without a key, the flow or function
// itself is the key.
using Android.Runtime;
using Kotlin.Jvm.Functions;
using Xamarin.KotlinX.Coroutines.Flow;

namespace ru.obnetia.sdk.march {

	[Register ("ru/obnetia/sdk/march/Source")]
	abstract class Source (object? key) {

		[Register ("getKey", "()Ljava/lang/Object;", "")]
		public object? GetKey () => key;

		[Register ("ru/obnetia/sdk/march/Source$Cancel")]
		public sealed class Cancel : Source {

			[Register (".ctor", "(Ljava/lang/Object;)V", "")]
			public Cancel (object? key) : base (key)
			{
			}
		}

		[Register ("ru/obnetia/sdk/march/Source$Run")]
		public abstract class Run (object? key) : Source (key) {

			[Register ("ru/obnetia/sdk/march/Source$Run$Flow")]
			public sealed class Flow : Run {

				readonly IFlow flow;

				[Register (".ctor", "(Ljava/lang/Object;Lkotlinx/coroutines/flow/Flow;)V", "")]
				public Flow (object? key, IFlow flow) : base (key) => this.flow = flow;

				[Register (".ctor", "(Lkotlinx/coroutines/flow/Flow;)V", "")]
				public Flow (IFlow flow) : this (flow, flow)
				{
				}

				[Register ("getFlow", "()Lkotlinx/coroutines/flow/Flow;", "")]
				public IFlow GetFlow () => flow;
			}

			[Register ("ru/obnetia/sdk/march/Source$Run$Func")]
			public sealed class Func : Run {

				readonly IFunction1 func;

				[Register (".ctor", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function1;)V", "")]
				public Func (object? key, IFunction1 func) : base (key) => this.func = func;

				[Register (".ctor", "(Lkotlin/jvm/functions/Function1;)V", "")]
				public Func (IFunction1 func) : this (func, func)
				{
				}

				[Register ("getFunc", "()Lkotlin/jvm/functions/Function1;", "")]
				public IFunction1 GetFunc () => func;
			}
		}
	}
}
