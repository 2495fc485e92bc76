namespace FSharpPlus.Data;

/// <summary>
/// The Free type; the functions that take it never read it, so it declares no member.
/// </summary>
public class Free<T1, T>
{
}
