/*
 * Chains two functions that each wrap their result in FSharpPlus Identity into one function from T
 * to Identity<V>.
 */
namespace Functional
{
    using Microsoft.FSharp.Core;
    using FSharpPlus.Data;
    using System;

    static class Composition
    {
        [Serializable]
        internal sealed class ComposedFunction<T, U, V> : FSharpFunc<T, Identity<V>>
        {
            public FSharpFunc<T, Identity<U>> First;
            public FSharpFunc<U, Identity<V>> Second;

            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ComposedFunction(FSharpFunc<T, Identity<U>> first, FSharpFunc<U, Identity<V>> second)
            {
                this.First = first;
                this.Second = second;
            }

            public override Identity<V> Invoke(T x)
            {
                // The first result is unwrapped through its item field so Second gets the bare U,
                // and Second's Identity is returned as is.
                Identity<U> intermediate = First.Invoke(x);
                return Second.Invoke(intermediate.item);
            }
        }
    }
}
