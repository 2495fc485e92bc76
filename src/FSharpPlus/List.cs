namespace FSharpPlus;

using Microsoft.FSharp.Collections;

public static class List
{
    /// <summary>
    /// A new one-element list holding value, null included.
    /// </summary>
    public static FSharpList<T> singleton<T>(T value)
    {
        return ListModule.Singleton(value);
    }
}
