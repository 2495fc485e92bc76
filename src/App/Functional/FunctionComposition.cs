/*
 * Chains two F# functions that each return an Identity wrapper into one function, passing the
 * first's unwrapped result to the second.
 */
namespace App.Functional
{
    using System;
    using Microsoft.FSharp.Core;
    using FSharpPlus.Data;

    /// <summary>
    /// Composition of functions that return <see cref="Identity{T}"/> values
    /// </summary>
    internal static class FunctionComposition
    {
        [Serializable]
        internal sealed class ComposedFunction<T, U, V> : FSharpFunc<T, Identity<V>>
        {
            /// <summary>
            /// First runs before Second, so its output type U must be Second's input type.
            /// </summary>
            public FSharpFunc<T, Identity<U>> First;
            public FSharpFunc<U, Identity<V>> Second;

            [System.Diagnostics.DebuggerNonUserCode]
            internal ComposedFunction(FSharpFunc<T, Identity<U>> first, FSharpFunc<U, Identity<V>> second)
            {
                this.First = first;
                this.Second = second;
            }

            public override Identity<V> Invoke(T x)
            {
                Identity<U> intermediate = First.Invoke(x);
                // The intermediate is unwrapped through its item field, and Second's Identity
                // result is returned unchanged.
                return Second.Invoke(intermediate.item);
            }
        }
    }
}
