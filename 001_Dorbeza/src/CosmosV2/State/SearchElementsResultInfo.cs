/*
 * Carries the raw search data of a SearchElements response until
 * SearchElementsResultFactory.Create maps it; it holds no logic of its own.
 */
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using StrawberryShake;
using StrawberryShake.Http;
using StrawberryShake.Serialization;

#nullable enable

namespace Dorbeza.CosmosV2.State
{
    /// <inheritdoc />
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SearchElementsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <inheritdoc />
        public SearchElementsResultInfo(
            global::Dorbeza.CosmosV2.State.ElementsSearchResultData? elements_Search)
        {
            Elements_search = elements_Search;
        }
        /// <summary>
        /// May be null; the factory then produces a result whose search field is null.
        /// </summary>
        public global::Dorbeza.CosmosV2.State.ElementsSearchResultData? Elements_search { get; }
    }
}
