/*
 * Provides F# function objects for C# code: an identity function, a composition of two same-typed
 * functions, and four two-argument closures that fail whenever they are called. ComposedFunction
 * accepts any FSharpFunc<T, T>, so identity and composed instances can be nested inside one
 * another to build longer chains. The closures derive from OptimizedClosures.FSharpFunc, so
 * callers can pass both arguments in one Invoke call. Each closure keeps the function passed to
 * its constructor, but its Invoke only throws.
 */
#nullable enable
#pragma warning disable 1203
using System;

namespace Functional {

	internal static class Closures {

		/// <summary>
		/// Composing this with another function, in either slot of ComposedFunction, gives the same
		/// results as that function alone.
		/// </summary>
		[Serializable] internal sealed class
		IdentityFunction<T> : Microsoft.FSharp.Core.FSharpFunc<T, T> {
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal IdentityFunction() {}
			/// <summary>
			/// Returns the same value or reference it was given.
			/// </summary>
			public override T Invoke(T x) { return x; }
		}
		[Serializable] internal sealed class
		ComposedFunction<T> : Microsoft.FSharp.Core.FSharpFunc<T, T> {
			/// <summary>
			/// func2 runs second, on the result of func1. The constructor assigns both fields; a
			/// null in either one makes Invoke throw a NullReferenceException.
			/// </summary>
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] public Microsoft.FSharp.Core.FSharpFunc<T, T> func2 = default!;
			[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)] public Microsoft.FSharp.Core.FSharpFunc<T, T> func1 = default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal ComposedFunction(Microsoft.FSharp.Core.FSharpFunc<T, T> func2, Microsoft.FSharp.Core.FSharpFunc<T, T> func1) {
				this.func2 = func2;
				this.func1 = func1;
			}
			public override T Invoke(T x) {
				// For example, with func1 adding 1 and func2 doubling, Invoke(3) gives func2(4) =
				// 8, while swapping the two functions gives 3*2+1 = 7.
				return this.func2.Invoke(this.func1.Invoke(x));
			}
		}

		/// <summary>
		/// Two-argument closure taking a TResult and then a TArg; the three classes below behave
		/// identically.
		/// </summary>
		[Serializable] internal sealed class
		UnsupportedAdditionClosureOne<TArg, TResult>: Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
			public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> WrappedFunction =default!;
			/// <summary>
			/// The closure takes a TResult first and a TArg second. The stored function goes the
			/// other way, from TArg to TResult.
			/// </summary>
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureOne(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
				this.WrappedFunction = f;
			}
			public override TResult Invoke(TResult x, TArg y) {
				// Throws on every call whatever the arguments, null included, so no TResult is ever
				// returned.
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
		/// <summary>
		/// Only the type name sets this apart from UnsupportedAdditionClosureOne, so any of the
		/// four throws the same exception with the same message.
		/// </summary>
		[Serializable] internal sealed class
		UnsupportedAdditionClosureTwo<TArg, TResult> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
			public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> WrappedFunction =default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureTwo(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
				this.WrappedFunction = f;
			}
			public override TResult Invoke(TResult x, TArg y) {
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
		[Serializable] internal sealed class
		UnsupportedAdditionClosureThree<TArg, TResult> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
			public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> WrappedFunction =default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureThree(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
				this.WrappedFunction = f;
			}
			public override TResult Invoke(TResult x, TArg y) {
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
		[Serializable] internal sealed class
		UnsupportedAdditionClosureFour<TArg, TResult> : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<TResult, TArg, TResult> {
			public Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> WrappedFunction =default!;
			[System.Diagnostics.DebuggerNonUserCodeAttribute()] internal UnsupportedAdditionClosureFour(Microsoft.FSharp.Core.FSharpFunc<TArg, TResult> f) {
				this.WrappedFunction = f;
			}
			public override TResult Invoke(TResult x, TArg y) {
				throw new System.NotSupportedException("Dynamic invocation of + is not supported");
			}
		}
	}

}
