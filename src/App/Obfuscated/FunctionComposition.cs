/*
 * Chains two F# functions that each wrap their result in Identity into one such function: the
 * first's wrapped result is unwrapped and passed on to the second.
 */
using System;
using Microsoft.FSharp.Core;
using FSharpPlus.Data;
namespace App.Obfuscated {
  
  static class FunctionComposition {
    [Serializable]
    internal sealed class ComposedFunction<T, U, V> : FSharpFunc<T, Identity<V>> {
      public FSharpFunc<T, Identity<U>> First;
      public FSharpFunc<U, Identity<V>> Second;
      [System.Diagnostics.DebuggerNonUserCode]
      internal ComposedFunction(FSharpFunc<T, Identity<U>> f, FSharpFunc<U, Identity<V>> g) {
        this.First = f; 
        this.Second = g;
      }
      
      public override Identity<V> Invoke(T x) {
        // The first call's Identity is unwrapped through its item field, but the second call's
        // Identity is returned as it stands.
        return Second.Invoke(this.First.Invoke(x).item);
      }
    }
  }
}
