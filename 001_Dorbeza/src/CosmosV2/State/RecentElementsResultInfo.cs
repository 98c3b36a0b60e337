/*
 * Carries the raw recent-search data of a RecentElements response until
 * RecentElementsResultFactory.Create maps it into a typed result.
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
    public class RecentElementsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <inheritdoc />
        public RecentElementsResultInfo(
            global::Dorbeza.CosmosV2.State.ElementsSearchResultData? elements_Recent_Search)
        {
            Elements_recent_search = elements_Recent_Search;
        }
        /// <summary>
        /// Null is allowed; the factory then gives a result whose recent search field is null.
        /// </summary>
        public global::Dorbeza.CosmosV2.State.ElementsSearchResultData? Elements_recent_search { get; }
    }
}
