using Microsoft.FSharp.Core;
using System;
using System.Diagnostics;

namespace Functional
{
	/// <summary>
	/// Each nested class is an F# function value that returns its argument unchanged, so it can be
	/// passed wherever FSharpFunc is expected.
	/// </summary>
	internal static class IdentityFunctions
	{
		/// <summary>
		/// Serializable lets closures holding this function be serialized.
		/// </summary>
		[Serializable]
		internal sealed class IdentityFunction<c> : FSharpFunc<c, c>
		{
			[DebuggerNonUserCode]
			internal IdentityFunction()
			{
			}

			public override c Invoke(c x)
			{
				// Operators.Identity returns x as given, including null.
				return Operators.Identity<c>(x);
			}
		}

		[Serializable]
		internal sealed class IdentityFunctionAlt<d> : FSharpFunc<d, d>
		{
			[DebuggerNonUserCode]
			internal IdentityFunctionAlt()
			{
			}

			public override d Invoke(d x)
			{
				return Operators.Identity<d>(x);
			}
		}

		[Serializable]
		internal sealed class IdentityFunctionCopy<d> : FSharpFunc<d, d>
		{
			[DebuggerNonUserCode]
			internal IdentityFunctionCopy()
			{
			}

			public override d Invoke(d x)
			{
				return Operators.Identity<d>(x);
			}
		}
	}
}
