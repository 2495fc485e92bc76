/*
 * Provides a reusable F# function value that wraps its argument in a one-element FSharpList, for
 * callers that need a function object instead of a direct call.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using FSharpPlus;

namespace FunctionComposition
{
    internal static class SingletonListFunctions
    {
        [Serializable]
        internal sealed class SingletonListFunction<T> : FSharpFunc<T, FSharpList<T>>
        {
            [DebuggerNonUserCode]
            internal SingletonListFunction() { }
            
            public override FSharpList<T> Invoke(T value)
            {
                return List.singleton(value);
            }
            
            /// <summary>
            /// One shared instance per T; the class has no instance fields, so every caller can
            /// reuse it.
            /// </summary>
            internal static readonly SingletonListFunction<T> Instance = new SingletonListFunction<T>();
        }
    }
}
