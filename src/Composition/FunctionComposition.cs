/*
 * Chains two F# functions that each return an Identity wrapper into one function of the same
 * shape.
 */
using Microsoft.FSharp.Core;

namespace Composition {
    internal static class FunctionComposition {
        [System.Serializable]
        internal sealed class IdentityComposer<T, U, V> : FSharpFunc<T, FSharpPlus.Data.Identity<V>> {
            public FSharpFunc<T, FSharpPlus.Data.Identity<U>> First;
            public FSharpFunc<U, FSharpPlus.Data.Identity<V>> Second;
            [System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IdentityComposer(FSharpFunc<T, FSharpPlus.Data.Identity<U>> f, FSharpFunc<U, FSharpPlus.Data.Identity<V>> g) {
                this.First = f;
                this.Second = g;
            }
            public override FSharpPlus.Data.Identity<V> Invoke(T x) {
                var intermediate = First.Invoke(x);
                // First's result is unwrapped through item so Second gets the plain U; Second's
                // Identity<V> is returned without rewrapping.
                return Second.Invoke(intermediate.item);
            }
        }
    }
}
