/*
 * Builds F# function objects: one puts a value into a one-element F# list, the other chains two
 * Identity-returning functions by unwrapping the first result for the second.
 */
using System;
using Microsoft.FSharp.Core;

namespace Functional.Kleisli
{
    static class SingletonListFunctions
    {
        [Serializable]
        internal sealed class SingletonListFunc<T> : FSharpFunc<T, Microsoft.FSharp.Collections.FSharpList<T>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal SingletonListFunc() { }
            public override Microsoft.FSharp.Collections.FSharpList<T> Invoke(T value)
            {
                return FSharpPlus.List.singleton(value);
            }
            /// <summary>
            /// One shared instance per T serves every call, since the function holds no state.
            /// </summary>
            internal static readonly SingletonListFunc<T> Instance = new SingletonListFunc<T>();
        }
    }
}

namespace Functional.Kleisli
{
    using FSharpPlus.Data;
    static class KleisliComposition
    {
        [Serializable]
        internal sealed class ComposedIdentityFunc<T, U, V> : FSharpFunc<T, Identity<V>>
        {
            public FSharpFunc<T, Identity<U>> First;
            public FSharpFunc<U, Identity<V>> Second;
            [System.Diagnostics.DebuggerNonUserCode]
            internal ComposedIdentityFunc(FSharpFunc<T, Identity<U>> first, FSharpFunc<U, Identity<V>> second) { this.First = first; this.Second = second; }
            public override Identity<V> Invoke(T x)
            {
                // First runs, its Identity is unwrapped through item, and that value feeds Second,
                // whose Identity is returned.
                return Second.Invoke(First.Invoke(x).item);
            }
        }
    }
}
