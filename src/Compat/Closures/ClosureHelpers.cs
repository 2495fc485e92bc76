/*
 * Provides F# function values that C# code can pass wherever FSharpFunc is expected. An identity
 * function is shared per type argument, and a composed function chains two functions of the same
 * type. Four two-argument closures each store a one-argument function and throw
 * NotSupportedException when invoked. No state is shared between instances apart from the static
 * identity instance for each T.
 */
namespace Compat.Closures {
    internal static class ClosureHelpers {
        [global::System.Serializable]
        internal sealed class IdentityFunction<T> : Microsoft.FSharp.Core.FSharpFunc<T, T> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IdentityFunction() {
            }

            /// <summary>
            /// Returns the argument as given, so composing another function with this one leaves
            /// that function's results unchanged.
            /// </summary>
            public override T Invoke(T x) {
                return x;
            }

            /// <summary>
            /// Holds no state, so one shared instance per type argument T serves every caller.
            /// </summary>
            internal static readonly ClosureHelpers.IdentityFunction<T> Instance = new ClosureHelpers.IdentityFunction<T>();
        }

        /// <summary>
        /// Chains two same-typed functions: func1 runs first and func2 gets its result. For
        /// example, with func1 adding 1 and func2 doubling, Invoke(3) gives (3 + 1) * 2 = 8.
        /// </summary>
        [global::System.Serializable]
        internal sealed class ComposedFunction<T> : Microsoft.FSharp.Core.FSharpFunc<T, T> {
            /// <summary>
            /// These attributes hide both fields from debugger variable views, so the closure
            /// appears as a single value while debugging.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<T, T> func2;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<T, T> func1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ComposedFunction(Microsoft.FSharp.Core.FSharpFunc<T, T> func2, Microsoft.FSharp.Core.FSharpFunc<T, T> func1) {
                this.func2 = func2;
                this.func1 = func1;
            }

            public override T Invoke(T x) {
                // Neither field is checked for null here, so a null func1 or func2 surfaces as a
                // NullReferenceException only when Invoke runs.
                return func2.Invoke(func1.Invoke(x));
            }
        }

        /// <summary>
        /// A two-argument curried closure that stores a one-argument function as given.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AddClosureOne<TArg, TResult> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
            public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureOne(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
                this.Function = f;
            }

            /// <summary>
            /// Throws NotSupportedException for any x and y, so a caller gets that exception
            /// instead of a result.
            /// </summary>
            public override TResult Invoke(TResult x, TArg y) {
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        /// <summary>
        /// Same shape and behaviour as AddClosureOne: it keeps the function it was given and throws
        /// on the two-argument Invoke.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AddClosureTwo<TArg, TResult> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
            public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureTwo(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
                this.Function = f;
            }

            public override TResult Invoke(TResult x, TArg y) {
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        /// <summary>
        /// Same shape and behaviour as AddClosureOne.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AddClosureThree<TArg, TResult> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
            public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureThree(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
                this.Function = f;
            }

            public override TResult Invoke(TResult x, TArg y) {
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        /// <summary>
        /// Same shape and behaviour as AddClosureOne.
        /// </summary>
        [global::System.Serializable]
        internal sealed class AddClosureFour<TArg, TResult> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
            public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureFour(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
                this.Function = f;
            }

            public override TResult Invoke(TResult x, TArg y) {
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }
    }
}
