namespace Prirevia.Office.Framework.Core
{
    /// <summary>
    /// Interface wrapper for CodeModule interface
    /// </summary>
    public interface CodeModule
    {
        object UnderlyingCOMObject { get; }

        CodePane CodePane { get; }

        int CountOfDeclarationLines { get; }

        int CountOfLines { get; }

        string Name { get; set; }

        VBComponent Parent { get; }

        VBE VBE { get; }

        void AddFromFile(string FileName);

        void AddFromString(string str);

        int CreateEventProc(string EventName, string ObjectName);

        /// <summary>
        /// Line numbers are 1-based as in the VBA extensibility model, and Count defaults to one
        /// line.
        /// </summary>
        void DeleteLines(int StartLine, int Count = 1);

        /// <summary>
        /// The ref arguments give the search range on entry and the match position on return.
        /// </summary>
        bool Find(string Target, ref int StartLine, ref int StartColumn, ref int EndLine, ref int EndColumn, bool WholeWord = false, bool MatchCase = false, bool PatternSearch = false);

        int get_ProcBodyLine(string ProcName, vbext_ProcKind ProcKind);

        int get_ProcCountLines(string ProcName, vbext_ProcKind ProcKind);

        string get_ProcOfLine(int Line, out vbext_ProcKind procKind);

        int get_ProcStartLine(string ProcName, vbext_ProcKind ProcKind);
    }
}
