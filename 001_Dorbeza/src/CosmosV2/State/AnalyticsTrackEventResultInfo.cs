/*
 * Holds the nullable boolean returned for the track-event field. The constructor sets it once, and
 * AnalyticsTrackEventResultFactory reads it.
 */
namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class AnalyticsTrackEventResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public AnalyticsTrackEventResultInfo(bool? analyticsEvents_Track_Event)
        {
            AnalyticsEvents_track_event = analyticsEvents_Track_Event;
        }

        public bool? AnalyticsEvents_track_event { get; }
    }
}
