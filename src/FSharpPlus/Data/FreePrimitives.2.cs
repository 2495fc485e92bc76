using Microsoft.FSharp.Core;
using SF = Microsoft.FSharp.Core.SourceConstructFlags;

namespace FSharpPlus.Data
{
    /// <summary>
    /// F# treats this class as a module, opened with its namespace.
    /// </summary>
    [AutoOpen]
    [CompilationMapping(SF.Module)]
    public static class FreePrimitives
    {
    }
}
