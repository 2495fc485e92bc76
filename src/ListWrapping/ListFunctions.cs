/*
 * Exposes an F# function value that passes each input to FSharpPlus.List.singleton, so C# code can
 * supply it wherever an FSharpFunc<T, FSharpList<T>> is expected.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace ListWrapping
{
    internal static partial class ListFunctions
    {
        [Serializable]
        internal sealed class SingletonListMapper<T> : FSharpFunc<T, FSharpList<T>>
        {
            [DebuggerNonUserCode]
            internal SingletonListMapper()
            {
            }

            public override FSharpList<T> Invoke(T value)
            {
                return FSharpPlus.List.singleton(value);
            }

            /// <summary>
            /// The mapper has no fields, so one shared instance per T can be reused instead of
            /// allocating a new one.
            /// </summary>
            internal static readonly SingletonListMapper<T> Instance = new SingletonListMapper<T>();
        }
    }
}
