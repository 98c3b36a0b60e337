/*
 * Turns the data info stored for an analytics track-event operation into the
 * AnalyticsTrackEventResult that callers receive. It copies the info's single nullable flag across
 * unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using StrawberryShake;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class AnalyticsTrackEventResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.AnalyticsTrackEventResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public global::Dorbeza.CosmosV2.AnalyticsTrackEventResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            // The snapshot argument is not read. Any data info other than
            // AnalyticsTrackEventResultInfo is rejected with an ArgumentException, so this factory
            // pairs only with that info type.
            if (dataInfo is not global::Dorbeza.CosmosV2.State.AnalyticsTrackEventResultInfo typedDataInfo)
            {
                throw new ArgumentException("AnalyticsTrackEventResultInfo expected.");
            }

            return new AnalyticsTrackEventResult(typedDataInfo.AnalyticsEvents_track_event);
        }
    }
}
