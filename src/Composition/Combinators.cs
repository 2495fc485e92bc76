/*
 * Composes two F# functions that each return an Identity wrapper into a single F# function value:
 * the first runs on the input, and its wrapped result is unwrapped and passed to the second.
 */
using Microsoft.FSharp.Core;

namespace Composition
{
    static class Combinators
    {
        [global::System.Serializable]
        internal sealed class ComposedFunction<T, U, V> : FSharpFunc<T, FSharpPlus.Data.Identity<V>>
        {
            public FSharpFunc<T, FSharpPlus.Data.Identity<U>> first;
            public FSharpFunc<U, FSharpPlus.Data.Identity<V>> second;
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal ComposedFunction(FSharpFunc<T, FSharpPlus.Data.Identity<U>> first, FSharpFunc<U, FSharpPlus.Data.Identity<V>> second)
            {
                this.first = first;
                this.second = second;
            }

            public override FSharpPlus.Data.Identity<V> Invoke(T x)
            {
                FSharpPlus.Data.Identity<U> intermediate = first.Invoke(x);
                // The Identity from second is returned as-is, so only the intermediate value gets
                // unwrapped.
                return second.Invoke(intermediate.item);
            }
        }
    }
}
