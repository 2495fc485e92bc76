/*
 * Wraps building a one-element F# list as an F# function object, exposed through one cached
 * instance per element type.
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace App;

internal static class SingletonFunctions
{
    [Serializable]
    internal sealed class SingletonListFunc<T> : FSharpFunc<T, FSharpList<T>>
    {
        [System.Diagnostics.DebuggerNonUserCode]
        internal SingletonListFunc() { }
        public override FSharpList<T> Invoke(T value)
        {
            return FSharpPlus.List.singleton<T>(value);
        }
        /// <summary>
        /// Created once per closed generic type T, since the function holds no state of its own.
        /// </summary>
        internal static readonly SingletonListFunc<T> Instance = new SingletonFunctions.SingletonListFunc<T>();
    }
}
