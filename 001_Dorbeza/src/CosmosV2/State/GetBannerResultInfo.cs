/*
 * Carries the stored banner data from the operation result to GetBannerResultFactory, which maps
 * it into GetBannerResult. The value is null when no active banner was returned.
 */
namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetBannerResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public GetBannerResultInfo(global::Dorbeza.CosmosV2.State.BannerData? banners_GetActiveBanner)
        {
            Banners_getActiveBanner = banners_GetActiveBanner;
        }

        public global::Dorbeza.CosmosV2.State.BannerData? Banners_getActiveBanner { get; }
    }
}
