#nullable enable
#pragma warning disable 1203
using System;

namespace Functional {

	internal static class Closures {

		[Serializable] internal sealed class
		IdentityFunction<m> : Microsoft.FSharp.Core.FSharpFunc<m, m> {
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal IdentityFunction() {}
			/// <summary>
			/// Returns the same value or reference it was given; the cast changes nothing.
			/// </summary>
			public override m Invoke(m x) { return (m)(x); }
		}
		[Serializable] internal sealed class
		ComposedFunction<m> : Microsoft.FSharp.Core.FSharpFunc<m, m> {
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] public Microsoft.FSharp.Core.FSharpFunc<m, m> func2 = default!;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] public Microsoft.FSharp.Core.FSharpFunc<m, m> func1 = default!;
			/// <summary>
			/// Neither function is checked here; a null one only surfaces as a
			/// NullReferenceException on the first Invoke.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ComposedFunction(Microsoft.FSharp.Core.FSharpFunc<m,m> func2, Microsoft.FSharp.Core.FSharpFunc<m,m> func1) {
				this.func2 = func2;
				this.func1 = func1;
			}
			public override m Invoke(m x) {
				// func1 runs first and its result feeds func2, the reverse of the constructor's
				// argument order. With func1 = x+1 and func2 = x*2, input 3 gives 8, not 7.
				return (m)(this.func2.Invoke(this.func1.Invoke(x)));
			}
		}

		/// <summary>
		/// Two-argument closure taking a b and then an a; the three classes below behave
		/// identically.
		/// </summary>
		[Serializable] internal sealed class
		UnsupportedAdditionClosureOne<a,b>: Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b,a,b> {
			public Microsoft.FSharp.Core.FSharpFunc<a,b> WrappedFunction =default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureOne(Microsoft.FSharp.Core.FSharpFunc<a,b> f) {
				this.WrappedFunction = f;
			}
			public override b Invoke(b x, a y) {
				// Throws on every call whatever the arguments, null included, so no b is ever
				// returned.
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
		[Serializable] internal sealed class
		UnsupportedAdditionClosureTwo<a,b> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b,a,b> {
			public Microsoft.FSharp.Core.FSharpFunc<a,b> WrappedFunction =default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureTwo(Microsoft.FSharp.Core.FSharpFunc<a,b> f) {
				this.WrappedFunction = f;
			}
			public override b Invoke(b x, a y) {
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
		[Serializable] internal sealed class
		UnsupportedAdditionClosureThree<a,b> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b,a,b> {
			public Microsoft.FSharp.Core.FSharpFunc<a,b> WrappedFunction =default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureThree(Microsoft.FSharp.Core.FSharpFunc<a,b> f) {
				this.WrappedFunction = f;
			}
			public override b Invoke(b x, a y) {
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
		[Serializable] internal sealed class
		UnsupportedAdditionClosureFour<a,b> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<b,a,b> {
			public Microsoft.FSharp.Core.FSharpFunc<a,b> WrappedFunction =default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureFour(Microsoft.FSharp.Core.FSharpFunc<a,b> f) {
				this.WrappedFunction = f;
			}
			public override b Invoke(b x, a y) {
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
	}

}
