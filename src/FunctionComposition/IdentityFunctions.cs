/*
 * Chains two Identity-returning F# functions into one FSharpFunc from T to Identity<V>, so the
 * pair can be passed anywhere a single curried function is expected.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using FSharpPlus;
using FSharpPlus.Data;

namespace FunctionComposition
{
    internal static class IdentityFunctions
    {
        [Serializable]
        internal sealed class ComposedIdentityFunction<T, U, V> : FSharpFunc<T, Identity<V>>
        {
            public FSharpFunc<T, Identity<U>> First;
            
            public FSharpFunc<U, Identity<V>> Second;
            
            [DebuggerNonUserCode]
            internal ComposedIdentityFunction(FSharpFunc<T, Identity<U>> first, FSharpFunc<U, Identity<V>> second)
            {
                this.First = first;
                this.Second = second;
            }
            
            public override Identity<V> Invoke(T x)
            {
                // Runs First before Second; the Identity wrapper from First is opened by reading
                // item, so Second receives the bare U value.
                return Second.Invoke(First.Invoke(x).item);
            }
        }
    }
}
