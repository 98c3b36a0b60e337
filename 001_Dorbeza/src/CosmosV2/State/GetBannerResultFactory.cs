/*
 * Builds a GetBannerResult from a GetBannerResultInfo by mapping its stored BannerData into the
 * public banner model. Create checks the info type and passes the nullable banner to the banner
 * mapper. That mapper validates required fields by __typename, then sends the title and
 * description text-part lists through paired list and item mappers. A null banner or a null list
 * passes through as null. A missing required field or an unexpected typename throws, so a
 * malformed payload fails the whole Create call instead of producing a partial result.
 */
using System;
using System.Collections.Generic;
using Dorbeza.CosmosV2;

namespace Dorbeza.CosmosV2.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class GetBannerResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.GetBannerResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public global::Dorbeza.CosmosV2.GetBannerResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = default)
        {
            // The snapshot parameter is not read here, and only GetBannerResultInfo is accepted.
            if (dataInfo is not global::Dorbeza.CosmosV2.State.GetBannerResultInfo typedDataInfo)
            {
                throw new ArgumentException("GetBannerResultInfo expected.");
            }

            // The result wraps just the mapped active banner, which may be null.
            return new GetBannerResult(MapIGetBanner_Banners_getActiveBanner(typedDataInfo.Banners_getActiveBanner));
        }

        private global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner? MapIGetBanner_Banners_getActiveBanner(
            global::Dorbeza.CosmosV2.State.BannerData? data)
        {
            // Having no active banner is a valid outcome: null BannerData gives a null banner in
            // the result, not an error.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner returnValue = null!;
            // Only the exact, case-sensitive typename Banner is mapped; any other value reaches
            // the NotSupportedException below.
            if (data?.__typename.Equals("Banner", global::System.StringComparison.Ordinal) == true)
            {
                // Required fields are checked before construction; Type, Position and IsPersistent
                // are unwrapped so plain values reach the constructor.
                if (data.Id is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Name is null)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Type is not { } type)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.Position is not { } position)
                {
                    throw new global::System.ArgumentNullException();
                }
                if (data.IsPersistent is not { } isPersistent)
                {
                    throw new global::System.ArgumentNullException();
                }
                // StartDate is required through its inline throw. ImageSrc, BackgroundColor,
                // CtaText, CtaUrl and EndDate are passed as they are and may be null, and so may
                // the title and description lists.
                returnValue = new global::Dorbeza.CosmosV2.GetBanner_Banners_getActiveBanner_Banner(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException(),
                    type,
                    position,
                    isPersistent,
                    MapIGetBanner_Banners_getActiveBanner_BannerTitleNonNullableArray(data.BannerTitle),
                    MapIGetBanner_Banners_getActiveBanner_BannerDescriptionNonNullableArray(data.BannerDescription),
                    data.ImageSrc,
                    data.BackgroundColor,
                    data.CtaText,
                    data.CtaUrl,
                    data.StartDate ?? throw new global::System.ArgumentNullException(),
                    data.EndDate);
            }
            else
            {
                // A banner whose typename is not Banner is treated as an unknown shape and fails
                // the whole Create call.
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerTitle>? MapIGetBanner_Banners_getActiveBanner_BannerTitleNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.BannerTextPartData>? list)
        {
            // A missing title list stays null rather than becoming empty, so an absent list and an
            // empty list remain distinguishable.
            if (list is null)
            {
                return null;
            }

            // Items are mapped in order into a new list. One bad item throws and the list is
            // discarded, so a three-part title yields either three mapped parts or an exception.
            var nonNullList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerTitle>();
            foreach (global::Dorbeza.CosmosV2.State.BannerTextPartData item in list)
            {
                nonNullList.Add(MapNonNullableIGetBanner_Banners_getActiveBanner_BannerTitle(item));
            }

            return nonNullList;
        }

        private global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerTitle MapNonNullableIGetBanner_Banners_getActiveBanner_BannerTitle(
            global::Dorbeza.CosmosV2.State.BannerTextPartData data)
        {
            global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerTitle returnValue = null!;
            // Items are expected to be non-null. Only the typename BannerTextPart is mapped, with
            // Color optional and Text required.
            if (data.__typename.Equals("BannerTextPart", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.CosmosV2.GetBanner_Banners_getActiveBanner_BannerTitle_BannerTextPart(
                    data.Color,
                    data.Text ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerDescription>? MapIGetBanner_Banners_getActiveBanner_BannerDescriptionNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.BannerTextPartData>? list)
        {
            // Mirrors the title list mapper, producing description parts from the same
            // BannerTextPartData type; a null list stays null.
            if (list is null)
            {
                return null;
            }

            var nonNullList = new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerDescription>();
            foreach (global::Dorbeza.CosmosV2.State.BannerTextPartData item in list)
            {
                nonNullList.Add(MapNonNullableIGetBanner_Banners_getActiveBanner_BannerDescription(item));
            }

            return nonNullList;
        }

        private global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerDescription MapNonNullableIGetBanner_Banners_getActiveBanner_BannerDescription(
            global::Dorbeza.CosmosV2.State.BannerTextPartData data)
        {
            global::Dorbeza.CosmosV2.IGetBanner_Banners_getActiveBanner_BannerDescription returnValue = null!;
            // Follows the same rule as title parts: only BannerTextPart is accepted, Text must be
            // present and Color may be null.
            if (data.__typename.Equals("BannerTextPart", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Dorbeza.CosmosV2.GetBanner_Banners_getActiveBanner_BannerDescription_BannerTextPart(
                    data.Color,
                    data.Text ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }
    }
}
