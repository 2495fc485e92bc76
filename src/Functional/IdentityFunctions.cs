/*
 * Three identical F# function objects, each returning its argument unchanged by passing it to
 * Operators.Identity, so C# code can supply an identity mapping wherever an FSharpFunc<T, T> is
 * expected.
 */
using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace Functional
{
	internal static class IdentityFunctions
	{
		[Serializable]
		internal sealed class IdentityFunction<T> : FSharpFunc<T, T>
		{
			[DebuggerNonUserCode]
			internal IdentityFunction()
			{
			}

			/// <summary>
			/// Identity does no conversion or null check, so a null input comes back as null.
			/// </summary>
			public override T Invoke(T x)
			{
				return Operators.Identity<T>(x);
			}
		}

		[Serializable]
		internal sealed class IdentityFunctionAlt<T> : FSharpFunc<T, T>
		{
			[DebuggerNonUserCode]
			internal IdentityFunctionAlt()
			{
			}

			public override T Invoke(T x)
			{
				return Operators.Identity<T>(x);
			}
		}

		[Serializable]
		internal sealed class IdentityFunctionCopy<T> : FSharpFunc<T, T>
		{
			[DebuggerNonUserCode]
			internal IdentityFunctionCopy()
			{
			}

			public override T Invoke(T x)
			{
				return Operators.Identity<T>(x);
			}
		}
	}
}
