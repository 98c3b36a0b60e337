/*
 * Maps the raw data in SearchElementsResultInfo to a typed SearchElementsResult. Create accepts
 * only that info type and passes its search data to a chain of mappers. The search result splits
 * into genre, instrument, tag and item lists, and each item into an optional musical key and a
 * required pack. That pack's partner is required and its single-element price is optional. Each
 * mapper requires an exact, case-sensitive __typename and throws NotSupportedException for any
 * other name, and it throws ArgumentNullException for a missing required field, so a single bad
 * entry anywhere fails the whole result. Every list in the result is a new list built during the
 * call.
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
    public class SearchElementsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.SearchElementsResult>
    {
        /// <inheritdoc />
        public SearchElementsResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.SearchElementsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Only SearchElementsResultInfo passes this match; anything else ends in the
            // ArgumentException.
            if (dataInfo is global::Dorbeza.CosmosV2.State.SearchElementsResultInfo casted)
            {
                // A null search is allowed and comes back as a null field on the result.
                return new global::Dorbeza.CosmosV2.SearchElementsResult(
                    MapISearchElements_Elements_search(casted.Elements_search));
            }

            throw new global::System.ArgumentException("SearchElementsResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search? MapISearchElements_Elements_search(global::Dorbeza.CosmosV2.State.ElementsSearchResultData? data)
        {
            // The search object may be absent, but once present all its lists and its count are
            // required.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.ISearchElements_Elements_search? retVal = null;

            // The comparison is ordinal, so "ElementsSearchResult" must match exactly; any other
            // name throws NotSupportedException.
            if (data?.__typename.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // Genres, instruments and tags are mapped before TotalCount is checked, and items
                // are mapped last inside the constructor call; the first failing step in that
                // order decides the exception.
                var IList_Genres =
                    MapNonNullableISearchElements_Elements_search_GenresNonNullableArray(data.Genres ??
                        throw new global::System.ArgumentNullException());

                var IList_Instruments =
                    MapNonNullableISearchElements_Elements_search_InstrumentsNonNullableArray(data.Instruments ??
                        throw new global::System.ArgumentNullException());

                var IList_Tags =
                    MapNonNullableISearchElements_Elements_search_TagsNonNullableArray(data.Tags ??
                        throw new global::System.ArgumentNullException());

                // TotalCount is a nullable int here; if it is null while genres, instruments and
                // tags are valid, the mapping throws before any item is read.
                var NotNullInt_TotalCount = data.TotalCount;

                if (!NotNullInt_TotalCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // Items are mapped as the final argument, only after every earlier check has
                // passed.
                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_ElementsSearchResult(
                    IList_Genres,
                    IList_Instruments,
                    IList_Tags,
                    NotNullInt_TotalCount.Value,
                    MapNonNullableISearchElements_Elements_search_ItemsNonNullableArray(data.Items ??
                        throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Genres
             > MapNonNullableISearchElements_Elements_search_GenresNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementGenreData
            > list)
        {
            // Repeats the caller's null check on the list.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Keeps source order. An empty list maps to an empty list, and one genre that can't be
            // mapped aborts the whole result.
            var temp200 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Genres
                >();

            foreach (var temp201 in list)
            {
                temp200.Add(MapNonNullableISearchElements_Elements_search_Genres(temp201));
            }

            return temp200;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Genres
            MapNonNullableISearchElements_Elements_search_Genres(global::Dorbeza.CosmosV2.State.ElementGenreData data)
        {
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Genres? retVal = null;

            // A genre must be typed "ElementGenre" and carry both a count and a Genre value.
            if (data.__typename.Equals("ElementGenre", global::System.StringComparison.Ordinal))
            {
                // The count is checked before Genre; an entry missing both throws for the count
                // first.
                var NotNullInt_ElementsCount = data.ElementsCount;

                if (!NotNullInt_ElementsCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Genres_ElementGenre(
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
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Instruments
             > MapNonNullableISearchElements_Elements_search_InstrumentsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementInstrumentData
            > list)
        {
            // Uses the same null guard as the genre list.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Instruments are mapped one by one in source order; one bad entry fails the whole
            // result.
            var temp210 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Instruments
                >();

            foreach (var temp211 in list)
            {
                temp210.Add(MapNonNullableISearchElements_Elements_search_Instruments(temp211));
            }

            return temp210;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Instruments
            MapNonNullableISearchElements_Elements_search_Instruments(
                global::Dorbeza.CosmosV2.State.ElementInstrumentData data)
        {
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Instruments? retVal = null;

            // An instrument must be typed "ElementInstrument" with both ElementsCount and
            // Instrument present.
            if (data.__typename.Equals("ElementInstrument", global::System.StringComparison.Ordinal))
            {
                var NotNullInt_ElementsCount = data.ElementsCount;

                if (!NotNullInt_ElementsCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Instruments_ElementInstrument(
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
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Tags
             > MapNonNullableISearchElements_Elements_search_TagsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementTagData
            > list)
        {
            // Uses the same null guard as the other lists.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Tags keep their order; an empty tag list is valid and stays empty.
            var temp220 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Tags
                >();

            foreach (var temp221 in list)
            {
                temp220.Add(MapNonNullableISearchElements_Elements_search_Tags(temp221));
            }

            return temp220;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Tags
            MapNonNullableISearchElements_Elements_search_Tags(global::Dorbeza.CosmosV2.State.ElementTagData data)
        {
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Tags? retVal = null;

            // A tag must be typed "ElementTag" with both ElementsCount and Tag present.
            if (data.__typename.Equals("ElementTag", global::System.StringComparison.Ordinal))
            {
                var NotNullInt_ElementsCount = data.ElementsCount;

                if (!NotNullInt_ElementsCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Tags_ElementTag(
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
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items
             > MapNonNullableISearchElements_Elements_search_ItemsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementData
            > list)
        {
            // Uses the same null guard as the other lists.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Items keep their source order; an empty list still needs TotalCount to have a value.
            var temp230 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items
                >();

            foreach (var temp231 in list)
            {
                temp230.Add(MapNonNullableISearchElements_Elements_search_Items(temp231));
            }

            return temp230;
        }

        private global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items
            MapNonNullableISearchElements_Elements_search_Items(global::Dorbeza.CosmosV2.State.ElementData data)
        {
            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items? retVal = null;

            // An item must be typed "Element". Its required fields are checked in the order Id,
            // Title, AudioFileRefreshUrl, OpusFileUrl, WaveFormAsciiString, Duration, Pack, and
            // the first missing one throws.
            if (data.__typename.Equals("Element", global::System.StringComparison.Ordinal))
            {
                var NotNull_Id = data.Id ?? throw new global::System.ArgumentNullException();

                var NotNull_Title = data.Title ?? throw new global::System.ArgumentNullException();

                // Bpm is optional and passes through unchanged, null included.
                var Double_Bpm = data.Bpm;

                // The musical key is optional, but when present it must include both Mode and
                // Root.
                var musicalKey =
                    MapISearchElements_Elements_search_Items_MusicalKey(data.MusicalKey);

                var NotNull_AudioFileRefreshUrl =
                    data.AudioFileRefreshUrl ?? throw new global::System.ArgumentNullException();

                var NotNull_OpusFileUrl = data.OpusFileUrl ?? throw new global::System.ArgumentNullException();

                var NotNull_WaveFormAsciiString =
                    data.WaveFormAsciiString ?? throw new global::System.ArgumentNullException();

                // Duration must have a value; an item with every string set but a null Duration
                // throws here, before its pack is mapped.
                var NotNullDouble_Duration = data.Duration;

                if (!NotNullDouble_Duration.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                // The pack is the last argument, so it is mapped only after all of the item's own
                // fields have passed.
                retVal = new global::Dorbeza.CosmosV2.SearchElements_Elements_search_Items_Element(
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
            // A missing key maps to null without failing the item.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_MusicalKey? retVal = null;

            // A key that is present must be typed "ElementMusicalKey"; Mode is checked before
            // Root, and either one missing throws.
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

            // A pack must be typed "ProductElementPack" with Id, IconImageUrl, Title and Partner;
            // only SingleElementPrice may be absent.
            if (data.__typename.Equals("ProductElementPack", global::System.StringComparison.Ordinal))
            {
                // Left-to-right evaluation checks Id, IconImageUrl and Title first, then maps the
                // partner, then the optional price.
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
            // A pack without a price maps with a null price.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.ISearchElements_Elements_search_Items_Pack_SingleElementPrice? retVal = null;

            // A price that is present must be typed "CountryPrice" with Amount, Currency and
            // FormattedPrice; an amount with no currency throws even when FormattedPrice is set.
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

                // FormattedPrice is read only after Amount and Currency have been checked.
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
