/*
 * Converts the raw AskSupportResultData held by an AskSupportResultInfo into an AskSupportResult.
 * Create checks the info type and hands the data to a private mapper. The mapper accepts only the
 * "AskSupportResult" typename and copies the status into the result object. The factory keeps no
 * state between calls.
 */
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute(
        "StrawberryShake", "15.1.10.0")]
    public class AskSupportResultFactory
        : IOperationResultDataFactory<global::Dorbeza.CosmosV2.AskSupportResult>,
            IOperationResultDataFactory
    {
        public AskSupportResultFactory()
        {
        }

        public global::Dorbeza.CosmosV2.AskSupportResult Create(
            IOperationResultDataInfo dataInfo, IEntityStoreSnapshot snapshot = null)
        {
            // Any other IOperationResultDataInfo, or null, fails this pattern test and ends in the
            // ArgumentException below.
            if (dataInfo is global::Dorbeza.CosmosV2.State.AskSupportResultInfo typedInfo)
            {
                return new global::Dorbeza.CosmosV2.AskSupportResult(
                    help_askSupport: MapNonNullableIAskSupport_Help_askSupport(typedInfo.Help_askSupport));
            }

            throw new global::System.ArgumentException(
                "AskSupportResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.IAskSupport_Help_askSupport MapNonNullableIAskSupport_Help_askSupport(
            global::Dorbeza.CosmosV2.State.AskSupportResultData data)
        {
            global::Dorbeza.CosmosV2.IAskSupport_Help_askSupport result = null;

            // The typename must match exactly, including case, because the comparison is ordinal.
            // Any other typename falls through to NotSupportedException.
            if (data.__typename.Equals("AskSupportResult", global::System.StringComparison.Ordinal))
            {
                result = new Dorbeza.CosmosV2.AskSupport_Help_askSupport_AskSupportResult(
                    status: data.Status);

                return result;
            }

            throw new global::System.NotSupportedException();
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class AskSupportResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Stores the data reference as given, without checks, for Create to read later.
        /// </summary>
        public AskSupportResultInfo(
            global::Dorbeza.CosmosV2.State.AskSupportResultData help_AskSupport)
        {
            Help_askSupport = help_AskSupport;
        }

        public global::Dorbeza.CosmosV2.State.AskSupportResultData Help_askSupport { get; }
    }
}
