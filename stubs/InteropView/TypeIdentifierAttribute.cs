// Part of the Word interop stand-in (see InteropView.csproj), not part of the library: inside
// these two namespaces the library's [TypeIdentifier] finds this attribute first, so the
// declarations compile here without the real one and stay visible to C# callers.
namespace Microsoft.Office.Interop.Word
{
    internal class TypeIdentifierAttribute : System.Attribute { }
}

namespace Microsoft.Office.Core
{
    internal class TypeIdentifierAttribute : System.Attribute { }
}
