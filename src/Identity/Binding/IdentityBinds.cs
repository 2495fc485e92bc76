namespace Identity.Binding
{
    using System;
    using System.Diagnostics;
    using FSharpPlus.Data;
    using Microsoft.FSharp.Core;

    internal static class IdentityBinds
    {
        /// <summary>
        /// Composes two monadic steps: runs the first on the argument, then binds the second to its result.
        /// </summary>
        [Serializable]
        internal sealed class BindComposition<U, T, V> : FSharpFunc<T, Identity<V>>
        {
            public FSharpFunc<T, Identity<U>> FirstStep;

            public FSharpFunc<U, Identity<V>> SecondStep;

            [DebuggerNonUserCode]
            internal BindComposition(FSharpFunc<T, Identity<U>> firstStep, FSharpFunc<U, Identity<V>> secondStep)
            {
                this.FirstStep = firstStep;
                this.SecondStep = secondStep;
            }

            public override Identity<V> Invoke(T x)
            {
                // FirstStep must run first, since SecondStep consumes its content. Identity.bind
                // takes the continuation before the wrapped value.
                return Identity.bind<U, V>(SecondStep, FirstStep.Invoke(x));
            }
        }
    }
}
