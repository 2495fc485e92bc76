/*
 * Wraps F# Seq.singleton as an FSharpFunc object, giving F# code a reusable function from a value
 * to its one-element sequence.
 */
namespace Sequences
{
    #nullable enable

    using System.Collections.Generic;
    using Microsoft.FSharp.Core;

    static partial class SequenceHelpers {
        internal sealed partial class SingletonSequenceFunc<T> : FSharpFunc<T, IEnumerable<T>> {
            /// <summary>
            /// The class has no fields, so one cached instance per element type serves every
            /// caller.
            /// </summary>
            internal static readonly SingletonSequenceFunc<T> Instance = new SingletonSequenceFunc<T>();

            public override IEnumerable<T> Invoke(T x) {
                return Microsoft.FSharp.Collections.SeqModule.Singleton(x);
            }
        }
    }
}
