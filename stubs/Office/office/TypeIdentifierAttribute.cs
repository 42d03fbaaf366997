// Stand-in of Microsoft Office's interop library (office); not Office's code.
// The first commit's enum copies built here carry [TypeIdentifier] (the mark of a type embedded
// from an interop assembly). Built as the one copy, they must be ordinary types: this attribute
// without effect, in the global namespace, is found before System.Runtime.InteropServices'.
[System.AttributeUsage(System.AttributeTargets.All)]
internal sealed class TypeIdentifierAttribute : System.Attribute
{
    public TypeIdentifierAttribute() { }
    public TypeIdentifierAttribute(string scope, string identifier) { }
}
