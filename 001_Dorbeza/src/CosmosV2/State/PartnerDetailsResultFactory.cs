/*
 * Maps the raw partner data in PartnerDetailsResultInfo to a typed PartnerDetailsResult. Create
 * accepts only that info type and passes its partner to a single mapper. That mapper requires the
 * __typename "Partner" and a non-null Name, while LogoUrl and Description pass through unchanged
 * and may stay null.
 */
using System;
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
    public class PartnerDetailsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.PartnerDetailsResult>
    {
        /// <inheritdoc />
        public PartnerDetailsResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.PartnerDetailsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any info type other than PartnerDetailsResultInfo falls through to the
            // ArgumentException.
            if (dataInfo is global::Dorbeza.CosmosV2.State.PartnerDetailsResultInfo casted)
            {
                return new global::Dorbeza.CosmosV2.PartnerDetailsResult(
                    MapIPartnerDetails_Partner(casted.Partner));
            }

            throw new global::System.ArgumentException("PartnerDetailsResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.IPartnerDetails_Partner? MapIPartnerDetails_Partner(
            global::Dorbeza.CosmosV2.State.PartnerData? data)
        {
            // A missing partner gives a null partner on the result rather than an error.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IPartnerDetails_Partner? retVal = null;

            // The ordinal comparison is case-sensitive, so only the exact name "Partner" is
            // accepted; any other name throws NotSupportedException.
            if (data?.__typename.Equals("Partner", global::System.StringComparison.Ordinal) == true)
            {
                // Name is the only field checked here; a partner with a name but no logo or
                // description still maps.
                retVal = new global::Dorbeza.CosmosV2.PartnerDetails_Partner_Partner(
                    data.LogoUrl,
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    data.Description);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }
    }
}
