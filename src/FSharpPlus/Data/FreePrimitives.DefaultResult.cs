/*
 * Defines a serializable F# function value that maps any Free value to default(T), shared through
 * one cached instance per type combination.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq;

namespace FSharpPlus.Data
{
    /// <summary>
    /// Auto opening module for working with the Free type.
    /// </summary>
    public static partial class FreePrimitives
    {
        [Serializable()]
        internal sealed class DefaultResult<T0, T1, T> : FSharpFunc<Free<T1, T>, T>
        {
            /// <summary>
            /// The class holds no state, so this single instance can serve every caller with the
            /// same type arguments.
            /// </summary>
            internal static readonly DefaultResult<T0, T1, T> Instance = new DefaultResult<T0, T1, T>();

            [System.Diagnostics.DebuggerNonUserCode]
            internal DefaultResult()
            {
            }

            public override T Invoke(Free<T1, T> _arg1)
            {
                // The argument is never read, so the result is null for reference types and zero
                // for numeric types.
                return default(T);
            }
        }
    }
}
