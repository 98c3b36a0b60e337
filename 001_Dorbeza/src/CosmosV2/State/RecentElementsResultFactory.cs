/*
 * Maps the raw data in RecentElementsResultInfo to a typed RecentElementsResult. Create accepts
 * only that info type and sends its recent search data through a tree of mappers. The search
 * result fans out into genre, instrument, tag and item lists. Each item branches further into an
 * optional musical key and a required pack, whose partner is required and whose single-element
 * price is optional. Every mapper checks __typename ordinally, throws NotSupportedException on any
 * other name and throws ArgumentNullException when a required field is missing, so the result
 * either maps fully or fails. The key, pack, partner and price objects are built as the same
 * SearchElements types that SearchElementsResultFactory creates.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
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
    public class RecentElementsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.RecentElementsResult>
    {
        /// <inheritdoc />
        public RecentElementsResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.RecentElementsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern match is the type check: any other info type reaches the
            // ArgumentException below.
            if (dataInfo is global::Dorbeza.CosmosV2.State.RecentElementsResultInfo casted)
            {
                // A null recent search maps to a null field on the result, not to an error.
                return new global::Dorbeza.CosmosV2.RecentElementsResult(
                    MapIRecentElements_Elements_recent_search(casted.Elements_recent_search));
            }

            throw new global::System.ArgumentException("RecentElementsResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search? MapIRecentElements_Elements_recent_search(
            global::Dorbeza.CosmosV2.State.ElementsSearchResultData? data)
        {
            // Only the search object itself may be absent; its lists and its count are all
            // required.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search? retVal = null;

            // The name must match "ElementsSearchResult" exactly, case included; any other name
            // throws NotSupportedException.
            if (data?.__typename.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // Work runs in this order: genres, instruments, tags, then the count check, and
                // items last inside the constructor call. The first failure in that order is the
                // one reported.
                var IList_Genres =
                    MapNonNullableIRecentElements_Elements_recent_search_GenresNonNullableArray(data.Genres ??
                        throw new global::System.ArgumentNullException());

                var IList_Instruments =
                    MapNonNullableIRecentElements_Elements_recent_search_InstrumentsNonNullableArray(
                        data.Instruments ?? throw new global::System.ArgumentNullException());

                var IList_Tags =
                    MapNonNullableIRecentElements_Elements_recent_search_TagsNonNullableArray(data.Tags ??
                        throw new global::System.ArgumentNullException());

                // Example: genres, instruments and tags are all valid but TotalCount is null; this
                // throws before any item is looked at.
                var NotNullInt_TotalCount = data.TotalCount;

                if (!NotNullInt_TotalCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Items are mapped as the last constructor argument, after every check above has
                // passed.
                retVal = new global::Dorbeza.CosmosV2.RecentElements_Elements_recent_search_ElementsSearchResult(
                    IList_Genres,
                    IList_Instruments,
                    IList_Tags,
                    NotNullInt_TotalCount.Value,
                    MapNonNullableIRecentElements_Elements_recent_search_ItemsNonNullableArray(data.Items ??
                        throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Genres
             > MapNonNullableIRecentElements_Elements_recent_search_GenresNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementGenreData
            > list)
        {
            // Repeats the caller's null check, so a null list also throws here.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Fills a new list in source order. An empty input gives an empty list, and one genre
            // that can't be mapped aborts the whole mapping.
            var temp240 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Genres
                >();

            foreach (var temp241 in list)
            {
                temp240.Add(MapNonNullableIRecentElements_Elements_recent_search_Genres(temp241));
            }

            return temp240;
        }

        private global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Genres
            MapNonNullableIRecentElements_Elements_recent_search_Genres(global::Dorbeza.CosmosV2.State.ElementGenreData data)
        {
            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Genres? retVal = null;

            // Each genre entry must be typed "ElementGenre" and carry both ElementsCount and
            // Genre; a genre with a name but no count throws.
            if (data.__typename.Equals("ElementGenre", global::System.StringComparison.Ordinal))
            {
                // ElementsCount is checked before Genre, so when both are missing the exception
                // comes from the count.
                var NotNullInt_ElementsCount = data.ElementsCount;

                if (!NotNullInt_ElementsCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal = new global::Dorbeza.CosmosV2.RecentElements_Elements_recent_search_Genres_ElementGenre(
                    NotNullInt_ElementsCount.Value,
                    data.Genre ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Instruments
             > MapNonNullableIRecentElements_Elements_recent_search_InstrumentsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementInstrumentData
            > list)
        {
            // Uses the same null guard as the genre list.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Instruments keep their source order; an empty list maps to an empty list.
            var temp250 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Instruments
                >();

            foreach (var temp251 in list)
            {
                temp250.Add(MapNonNullableIRecentElements_Elements_recent_search_Instruments(temp251));
            }

            return temp250;
        }

        private global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Instruments
            MapNonNullableIRecentElements_Elements_recent_search_Instruments(
                global::Dorbeza.CosmosV2.State.ElementInstrumentData data)
        {
            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Instruments? retVal = null;

            // Each entry must be typed "ElementInstrument", and both the count and the Instrument
            // value are required.
            if (data.__typename.Equals("ElementInstrument", global::System.StringComparison.Ordinal))
            {
                var NotNullInt_ElementsCount = data.ElementsCount;

                if (!NotNullInt_ElementsCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal =
                    new global::Dorbeza.CosmosV2.RecentElements_Elements_recent_search_Instruments_ElementInstrument(
                        NotNullInt_ElementsCount.Value,
                        data.Instrument ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Tags
             > MapNonNullableIRecentElements_Elements_recent_search_TagsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementTagData
            > list)
        {
            // Uses the same null guard as the other lists.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Tags are copied in order, each through the tag mapper; one bad tag fails the whole
            // result.
            var temp260 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Tags
                >();

            foreach (var temp261 in list)
            {
                temp260.Add(MapNonNullableIRecentElements_Elements_recent_search_Tags(temp261));
            }

            return temp260;
        }

        private global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Tags
            MapNonNullableIRecentElements_Elements_recent_search_Tags(global::Dorbeza.CosmosV2.State.ElementTagData data)
        {
            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Tags? retVal = null;

            // Each entry must be typed "ElementTag", and both ElementsCount and Tag are required.
            if (data.__typename.Equals("ElementTag", global::System.StringComparison.Ordinal))
            {
                var NotNullInt_ElementsCount = data.ElementsCount;

                if (!NotNullInt_ElementsCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal = new global::Dorbeza.CosmosV2.RecentElements_Elements_recent_search_Tags_ElementTag(
                    NotNullInt_ElementsCount.Value,
                    data.Tag ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Items
             > MapNonNullableIRecentElements_Elements_recent_search_ItemsNonNullableArray(global::System.Collections.Generic.
            IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementData> list)
        {
            // Uses the same null guard as the other lists.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Items keep their source order; an empty Items list gives a result with no items, but
            // a TotalCount is still required.
            var temp270 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Items
                >();

            foreach (var temp271 in list)
            {
                temp270.Add(MapNonNullableIRecentElements_Elements_recent_search_Items(temp271));
            }

            return temp270;
        }

        private global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Items
            MapNonNullableIRecentElements_Elements_recent_search_Items(global::Dorbeza.CosmosV2.State.ElementData data)
        {
            global::Dorbeza.CosmosV2.IRecentElements_Elements_recent_search_Items? retVal = null;

            // Required fields are checked in the order Id, Title, AudioFileRefreshUrl,
            // OpusFileUrl, WaveFormAsciiString, Duration, Pack, so the first missing one in that
            // order raises the ArgumentNullException.
            if (data.__typename.Equals("Element", global::System.StringComparison.Ordinal))
            {
                var NotNull_Id = data.Id ?? throw new global::System.ArgumentNullException();

                var NotNull_Title = data.Title ?? throw new global::System.ArgumentNullException();

                // Bpm is optional and is passed through as it is, possibly null.
                var Double_Bpm = data.Bpm;

                // The musical key is optional: a null key stays null, but a key that is present
                // must be complete.
                var musicalKey =
                    MapISearchElements_Elements_search_Items_MusicalKey(data.MusicalKey);

                var NotNull_AudioFileRefreshUrl =
                    data.AudioFileRefreshUrl ?? throw new global::System.ArgumentNullException();

                var NotNull_OpusFileUrl = data.OpusFileUrl ?? throw new global::System.ArgumentNullException();

                var NotNull_WaveFormAsciiString =
                    data.WaveFormAsciiString ?? throw new global::System.ArgumentNullException();

                // Duration is a nullable double in the raw data and must have a value; an item
                // with every string field set but no Duration throws here, before its pack is
                // mapped.
                var NotNullDouble_Duration = data.Duration;

                if (!NotNullDouble_Duration.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // The pack is required and is mapped last, into the SearchElements pack type.
                retVal = new global::Dorbeza.CosmosV2.RecentElements_Elements_recent_search_Items_Element(
                    NotNull_Id,
                    NotNull_Title,
                    Double_Bpm,
                    musicalKey,
                    NotNull_AudioFileRefreshUrl,
                    NotNull_OpusFileUrl,
                    NotNull_WaveFormAsciiString,
                    NotNullDouble_Duration.Value,
                    MapNonNullableISearchElements_Elements_search_Items_Pack(data.Pack ??
                        throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_MusicalKey? MapISearchElements_Elements_search_Items_MusicalKey(
            global::Dorbeza.CosmosV2.State.ElementMusicalKeyData? data)
        {
            // A null key maps to null rather than failing the item.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_MusicalKey? retVal = null;

            // A key that is present must be typed "ElementMusicalKey" and have both Mode and Root,
            // checked in that order.
            if (data?.__typename.Equals("ElementMusicalKey", global::System.StringComparison.Ordinal) == true)
            {
                var NotNull_MusicalKeyMode_Mode = data.Mode;

                if (!NotNull_MusicalKeyMode_Mode.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                var NotNull_MusicalKeyRoot_Root = data.Root;

                if (!NotNull_MusicalKeyRoot_Root.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Items_MusicalKey_ElementMusicalKey(
                    NotNull_MusicalKeyMode_Mode.Value,
                    NotNull_MusicalKeyRoot_Root.Value);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack
            MapNonNullableISearchElements_Elements_search_Items_Pack(global::Dorbeza.CosmosV2.State.ProductElementPackData data)
        {
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack? retVal = null;

            // A pack must be typed "ProductElementPack" with Id, IconImageUrl, Title and Partner
            // present; only the single-element price is optional.
            if (data.__typename.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                // Arguments are evaluated left to right, so Id, IconImageUrl and Title are checked
                // before the partner is mapped, and the price comes last.
                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Items_Pack_ProductElementPack(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.IconImageUrl ?? throw new global::System.ArgumentNullException(),
                    data.Title ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableISearchElements_Elements_search_Items_Pack_Partner(data.Partner ??
                        throw new global::System.ArgumentNullException()),
                    MapISearchElements_Elements_search_Items_Pack_SingleElementPrice(data.SingleElementPrice));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack_Partner
            MapNonNullableISearchElements_Elements_search_Items_Pack_Partner(global::Dorbeza.CosmosV2.State.PartnerInfoData data)
        {
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack_Partner? retVal = null;

            // The partner must be typed "PartnerInfo" and carry both Id and Name.
            if (data.__typename.Equals("PartnerInfo", global::System.StringComparison.Ordinal))
            {
                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Items_Pack_Partner_PartnerInfo(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    data.Name ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack_SingleElementPrice? MapISearchElements_Elements_search_Items_Pack_SingleElementPrice(
            global::Dorbeza.CosmosV2.State.CountryPriceData? data)
        {
            // With no price the result is null, and the pack still maps.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack_SingleElementPrice? retVal = null;

            // A price that is present must be typed "CountryPrice" and carry Amount, Currency and
            // FormattedPrice; an amount with no currency throws even if FormattedPrice is set.
            if (data?.__typename.Equals("CountryPrice", global::System.StringComparison.Ordinal) == true)
            {
                var NotNull_Double_Amount = data.Amount;

                if (!NotNull_Double_Amount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                var NotNull_CurrencyCode_Currency = data.Currency;

                if (!NotNull_CurrencyCode_Currency.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Amount and Currency are validated before FormattedPrice is read.
                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice(
                    NotNull_Double_Amount.Value,
                    NotNull_CurrencyCode_Currency.Value,
                    data.FormattedPrice ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }
    }
}
