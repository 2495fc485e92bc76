/*
 * Supplies one shared F# function object that turns any Free value into the default of its result
 * type, ignoring the argument.
 */
namespace FSharpPlus.Data;

using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using static System.String;

[AutoOpen]
[CompilationMapping(SourceConstructFlags.Module)]
public static partial class FreePrimitives
{
    [Serializable]
    internal sealed class DefaultValueFunc<T0, T1, T> : FSharpFunc<Free<T1, T>, T>
    {
        [DebuggerNonUserCode]
        internal DefaultValueFunc() { }
        public override T Invoke(Free<T1, T> _arg1)
        {
            // Gives null for reference types and a zero-filled value for value types.
            return default(T);
        }

        /// <summary>
        /// A single cached instance suffices because the object holds no state.
        /// </summary>
        internal static readonly DefaultValueFunc<T0, T1, T> DefaultInstance = new DefaultValueFunc<T0, T1, T>();
    }
}
