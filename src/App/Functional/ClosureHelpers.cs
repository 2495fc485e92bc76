/*
 * Defines F# function objects: an identity function with one shared instance, a composition that
 * chains two same-typed functions, and four two-argument closures. The four closures store a
 * one-argument function but throw NotSupportedException whenever they are invoked. None of the
 * types shares state with another, and none needs calls in any particular order.
 */
using System;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace App.Functional
{
    internal static class ClosureHelpers
    {
        [Serializable]
        internal sealed class IdentityFunction<T> : FSharpFunc<T, T>
        {
            /// <summary>
            /// The identity class holds no fields, so this one instance can serve every caller for
            /// a given T.
            /// </summary>
            internal static readonly IdentityFunction<T> Instance = new IdentityFunction<T>();

            [DebuggerNonUserCode]
            internal IdentityFunction()
            {
            }

            public override T Invoke(T x)
            {
                // Returning the argument unchanged means composing with this function leaves the
                // other function's result as it is.
                return x;
            }
        }

        [Serializable]
        internal sealed class ComposedFunction<T> : FSharpFunc<T, T>
        {
            /// <summary>
            /// func2 receives the output of func1.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<T, T> func2;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public FSharpFunc<T, T> func1;

            [DebuggerNonUserCode]
            internal ComposedFunction(FSharpFunc<T, T> func2, FSharpFunc<T, T> func1)
            {
                this.func2 = func2;
                this.func1 = func1;
            }

            public override T Invoke(T x)
            {
                // func1 runs first and func2 gets its result. For example, with func1 = add 1,
                // func2 = double and input 3, the result is (3+1)*2 = 8, not 3*2+1 = 7.
                return func2.Invoke(func1.Invoke(x));
            }
        }

        [Serializable]
        internal sealed class AdditionClosureF<TArg, TResult> : OptimizedClosures.FSharpFunc<TResult, TArg, TResult>
        {
            /// <summary>
            /// Invoke never reads this stored function.
            /// </summary>
            public FSharpFunc<TArg, TResult> Function;

            [DebuggerNonUserCode]
            internal AdditionClosureF(FSharpFunc<TArg, TResult> function)
            {
                this.Function = function;
            }

            public override TResult Invoke(TResult x, TArg y)
            {
                // Every two-argument call throws, whatever x and y are.
                throw new NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        /// <summary>
        /// Has the same shape as AdditionClosureF: it stores the function and throws on invocation.
        /// </summary>
        [Serializable]
        internal sealed class AdditionClosureG<TArg, TResult> : OptimizedClosures.FSharpFunc<TResult, TArg, TResult>
        {
            public FSharpFunc<TArg, TResult> Function;

            [DebuggerNonUserCode]
            internal AdditionClosureG(FSharpFunc<TArg, TResult> function)
            {
                this.Function = function;
            }

            public override TResult Invoke(TResult x, TArg y)
            {
                throw new NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        /// <summary>
        /// Also stores the function and throws on every call.
        /// </summary>
        [Serializable]
        internal sealed class AdditionClosureH<TArg, TResult> : OptimizedClosures.FSharpFunc<TResult, TArg, TResult>
        {
            public FSharpFunc<TArg, TResult> Function;

            [DebuggerNonUserCode]
            internal AdditionClosureH(FSharpFunc<TArg, TResult> function)
            {
                this.Function = function;
            }

            public override TResult Invoke(TResult x, TArg y)
            {
                throw new NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        /// <summary>
        /// Like the classes above, this one throws on any call.
        /// </summary>
        [Serializable]
        internal sealed class AdditionClosureI<TArg, TResult> : OptimizedClosures.FSharpFunc<TResult, TArg, TResult>
        {
            public FSharpFunc<TArg, TResult> Function;

            [DebuggerNonUserCode]
            internal AdditionClosureI(FSharpFunc<TArg, TResult> function)
            {
                this.Function = function;
            }

            public override TResult Invoke(TResult x, TArg y)
            {
                throw new NotSupportedException("Dynamic invocation of + is not supported");
            }
        }
    }
}
