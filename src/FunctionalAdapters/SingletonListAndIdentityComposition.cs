/*
 * Supplies two F# function objects that can be called from C#: one puts a value into a one-element
 * F# list, the other chains two Identity-returning functions. The list function is shared through
 * a static Instance for each type argument, while the composer stores both functions in public
 * fields.
 */
using System;
using Microsoft.FSharp.Core;


namespace FunctionalAdapters
{
    static partial class SingletonListFunctions
    {
        [Serializable]
        internal sealed class SingletonListFunction<T> : FSharpFunc<T, Microsoft.FSharp.Collections.FSharpList<T>>
        {
            [System.Diagnostics.DebuggerNonUserCode]
            internal SingletonListFunction() { }
            public override Microsoft.FSharp.Collections.FSharpList<T> Invoke(T value)
            {
                return FSharpPlus.List.singleton<T>(value);
            }
            /// <summary>
            /// One shared instance exists for each closed type T, so callers need not allocate a
            /// new function.
            /// </summary>
            internal static readonly SingletonListFunctions.SingletonListFunction<T> Instance = new SingletonListFunctions.SingletonListFunction<T>();
        }
    }

    static class IdentityCompositionFunctions
    {
        [Serializable]
        internal sealed class IdentityComposer<T, U, V> : FSharpFunc<T, FSharpPlus.Data.Identity<V>>
        {
            public FSharpFunc<T, FSharpPlus.Data.Identity<U>> First;
            public FSharpFunc<U, FSharpPlus.Data.Identity<V>> Second;

            [System.Diagnostics.DebuggerNonUserCode]
            internal IdentityComposer(FSharpFunc<T, FSharpPlus.Data.Identity<U>> f, FSharpFunc<U, FSharpPlus.Data.Identity<V>> g)
            {
                this.First = f;
                this.Second = g;
            }
            public override FSharpPlus.Data.Identity<V> Invoke(T x)
            {
                FSharpPlus.Data.Identity<U> intermediate = First.Invoke(x);
                // The U inside the first Identity is read from its item field and passed straight
                // to Second.
                return Second.Invoke(intermediate.item);
            }
        }
    }
}
