/*
 * Wraps one value in a one-element F# list, as an F# function object that can be passed wherever
 * an FSharpFunc is expected, with one shared instance for each element type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Linq;
using Microsoft.FSharp.Collections;
using FSharpPlus;

namespace App.Singletons
{
    internal static class SingletonFunctions
    {
        [Serializable]
        internal sealed class ToSingletonList<T> : FSharpFunc<T, FSharpList<T>>
        {
            [DebuggerNonUserCode]
            internal ToSingletonList()
            {
            }

            public override FSharpList<T> Invoke(T value)
            {
                return List.singleton(value);
            }

            /// <summary>
            /// There is one instance for each closed type T, and it is reused because the function
            /// keeps no fields of its own.
            /// </summary>
            internal static readonly SingletonFunctions.ToSingletonList<T> Instance = new SingletonFunctions.ToSingletonList<T>();
        }
    }
}
