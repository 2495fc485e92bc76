namespace Compat.Closures {
    internal static class ClosureHelpers {
        [global::System.Serializable]
        internal sealed class IdentityFunction<a> : Microsoft.FSharp.Core.FSharpFunc<a, a> {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal IdentityFunction() {
            }

            public override a Invoke(a x) {
                return x;
            }

            /// <summary>
            /// Holds no state, so one shared instance per type argument a serves every caller.
            /// </summary>
            internal static readonly ClosureHelpers.IdentityFunction<a> Instance = new ClosureHelpers.IdentityFunction<a>();
        }

        [global::System.Serializable]
        internal sealed class ComposedFunction<m> : Microsoft.FSharp.Core.FSharpFunc<m, m> {
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<m, m> func2;
            [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public Microsoft.FSharp.Core.FSharpFunc<m, m> func1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal ComposedFunction(Microsoft.FSharp.Core.FSharpFunc<m, m> func2, Microsoft.FSharp.Core.FSharpFunc<m, m> func1) {
                this.func2 = func2;
                this.func1 = func1;
            }

            public override m Invoke(m a) {
                // func1 runs first and its result feeds func2. For example, if func1 adds 1 and
                // func2 doubles, 3 becomes 4 and then 8.
                return func2.Invoke(func1.Invoke(a));
            }
        }

        [global::System.Serializable]
        internal sealed class AddClosureOne<a, b> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b, a, b> {
            public Microsoft.FSharp.Core.FSharpFunc<a, b> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureOne(Microsoft.FSharp.Core.FSharpFunc<a, b> f) {
                this.Function = f;
            }

            public override b Invoke(b x, a y) {
                // Always throws NotSupportedException, whatever the arguments, so + on these types
                // works only where it is resolved statically.
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        [global::System.Serializable]
        internal sealed class AddClosureTwo<a, b> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b, a, b> {
            public Microsoft.FSharp.Core.FSharpFunc<a, b> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureTwo(Microsoft.FSharp.Core.FSharpFunc<a, b> f) {
                this.Function = f;
            }

            public override b Invoke(b x, a y) {
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        [global::System.Serializable]
        internal sealed class AddClosureThree<a, b> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b, a, b> {
            public Microsoft.FSharp.Core.FSharpFunc<a, b> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureThree(Microsoft.FSharp.Core.FSharpFunc<a, b> f) {
                this.Function = f;
            }

            public override b Invoke(b x, a y) {
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }

        [global::System.Serializable]
        internal sealed class AddClosureFour<a, b> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b, a, b> {
            public Microsoft.FSharp.Core.FSharpFunc<a, b> Function;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            internal AddClosureFour(Microsoft.FSharp.Core.FSharpFunc<a, b> f) {
                this.Function = f;
            }

            public override b Invoke(b x, a y) {
                throw new global::System.NotSupportedException("Dynamic invocation of + is not supported");
            }
        }
    }
}
