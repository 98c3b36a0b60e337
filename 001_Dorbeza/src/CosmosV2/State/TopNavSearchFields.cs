/*
 * Declares the read-only shape of top navigation search data. A result has a Total count and
 * optional Hits, whose Edges each hold an optional Node. A suggestion group holds a list of
 * completion strings. The interfaces declare only getters, so the implementing code decides where
 * the values come from.
 */
using System.Collections.Generic;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface I_TopNavSearchResultFields
    {
        int Total { get; }

        /// <summary>
        /// Hits may be null even when Total is set, so readers must check it before walking Edges.
        /// </summary>
        I_TopNavSearchResultFields_Hits? Hits { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface I_TopNavSearchResultFields_Hits
    {
        IReadOnlyList<I_TopNavSearchResultFields_Hits_Edges> Edges { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface I_TopNavSearchResultFields_Hits_Edges
    {
        Element_TopNavSearchModelFields? Node { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface I_TopNavSearchSuggestionGroupFields
    {
        IReadOnlyList<string> Completions { get; }
    }

    /// <summary>
    /// The element a top navigation search hit points at; no file of the tree reads its fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public interface Element_TopNavSearchModelFields
    {
    }
}
