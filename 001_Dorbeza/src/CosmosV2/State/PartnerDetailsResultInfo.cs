/*
 * Holds the raw partner data of a PartnerDetails response until PartnerDetailsResultFactory.Create
 * maps it.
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
    public class PartnerDetailsResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <inheritdoc />
        public PartnerDetailsResultInfo(
            global::Dorbeza.CosmosV2.State.PartnerData? partner)
        {
            Partner = partner;
        }
        /// <summary>
        /// Null is allowed and becomes a null partner in the mapped result.
        /// </summary>
        public global::Dorbeza.CosmosV2.State.PartnerData? Partner { get; }
    }
}
