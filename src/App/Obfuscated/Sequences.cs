/*
 * Wraps F# Seq.singleton in a reusable F# function object that turns a value into a one-element
 * sequence.
 */
namespace App.Obfuscated {
    using System.Collections.Generic;
    using Microsoft.FSharp.Core;
    
    internal static partial class Sequences {
        
        internal sealed partial class ConstantSequenceFunction<T> : FSharpFunc<T, IEnumerable<T>> {
            
            /// <summary>
            /// The class keeps no state, so this one object can serve every call for a given T.
            /// </summary>
            internal static readonly ConstantSequenceFunction<T> Instance = new ConstantSequenceFunction<T>();

            public override IEnumerable<T> Invoke(T x) {
                return Microsoft.FSharp.Collections.SeqModule.Singleton(x);
            }
        }
    }
}
