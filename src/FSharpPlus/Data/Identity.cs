namespace FSharpPlus.Data;

using System;
using Microsoft.FSharp.Core;

/// <summary>
/// Wraps one value, read back through item.
/// </summary>
[Serializable]
public sealed class Identity<T>
{
    public readonly T item;

    public Identity(T item)
    {
        this.item = item;
    }
}

public static class Identity
{
    /// <summary>
    /// Takes the continuation before the wrapped value: hands x's item to f and returns f's result.
    /// </summary>
    public static Identity<U> bind<T, U>(FSharpFunc<T, Identity<U>> f, Identity<T> x)
    {
        return f.Invoke(x.item);
    }
}
