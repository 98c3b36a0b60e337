/*
 * Turns the raw ElementsForPack data held by ElementsForPackResultInfo into a typed
 * ElementsForPackResult. Create accepts only that info type and passes its search data down a
 * chain of mappers: the search result, then its item list, then each item. Each mapper compares
 * the __typename ordinally, so case counts, and throws NotSupportedException for any other name. A
 * missing required field throws ArgumentNullException, so one bad item fails the whole result
 * instead of giving a partial one.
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
    public class ElementsForPackResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Dorbeza.CosmosV2.ElementsForPackResult>
    {
        /// <inheritdoc />
        public ElementsForPackResultFactory()
        {
        }

        /// <inheritdoc />
        public global::Dorbeza.CosmosV2.ElementsForPackResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // The pattern match is the type check: any other IOperationResultDataInfo falls
            // through to the ArgumentException below.
            if (dataInfo is global::Dorbeza.CosmosV2.State.ElementsForPackResultInfo casted)
            {
                // Null search data is allowed and becomes a null search field on the result rather
                // than an error.
                return new global::Dorbeza.CosmosV2.ElementsForPackResult(
                    MapIElementsForPack_Elements_search(casted.Elements_search));
            }

            throw new global::System.ArgumentException("ElementsForPackResultInfo expected.");
        }

        private global::Dorbeza.CosmosV2.IElementsForPack_Elements_search? MapIElementsForPack_Elements_search(
            global::Dorbeza.CosmosV2.State.ElementsSearchResultData? data)
        {
            // A missing search object is the only null allowed at this level; every field inside
            // it is required.
            if (data is null)
            {
                return null;
            }

            global::Dorbeza.CosmosV2.IElementsForPack_Elements_search? retVal = null;

            // The name must be exactly "ElementsSearchResult"; "elementsSearchResult" differs only
            // by case and still goes to NotSupportedException.
            if (data?.__typename.Equals("ElementsSearchResult", global::System.StringComparison.Ordinal) == true)
            {
                // Items are mapped before TotalCount is checked, so a bad item throws before a
                // missing count is ever noticed.
                var IList_Items =
                    MapNonNullableIElementsForPack_Elements_search_ItemsNonNullableArray(data.Items ??
                        throw new global::System.ArgumentNullException());

                var NotNullInt_TotalCount = data.TotalCount;

                // TotalCount is a nullable int in the raw data; three valid items with a null
                // count still fail here.
                if (!NotNullInt_TotalCount.HasValue)
                {
                    throw new global::System.ArgumentNullException();
                }

                retVal = new global::Dorbeza.CosmosV2.ElementsForPack_Elements_search_ElementsSearchResult(
                    IList_Items,
                    NotNullInt_TotalCount.Value);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }

        private global::System.Collections.Generic.IReadOnlyList<
            global::Dorbeza.CosmosV2.IElementsForPack_Elements_search_Items
             > MapNonNullableIElementsForPack_Elements_search_ItemsNonNullableArray(global::System.Collections.Generic.
            IReadOnlyList<global::Dorbeza.CosmosV2.State.ElementData> list)
        {
            // Repeats the caller's null check, so a null list throws here as well.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Builds a new list in source order, one mapped item per raw item; an empty input
            // gives an empty list, not null.
            var temp300 =
                new global::System.Collections.Generic.List<global::Dorbeza.CosmosV2.IElementsForPack_Elements_search_Items
                >();

            foreach (var temp301 in list)
            {
                temp300.Add(MapNonNullableIElementsForPack_Elements_search_Items(temp301));
            }

            return temp300;
        }

        private global::Dorbeza.CosmosV2.IElementsForPack_Elements_search_Items
            MapNonNullableIElementsForPack_Elements_search_Items(global::Dorbeza.CosmosV2.State.ElementData data)
        {
            global::Dorbeza.CosmosV2.IElementsForPack_Elements_search_Items? retVal = null;

            // Each item must be typed "Element". Id, Title and AudioFileRefreshUrl are all
            // required and are checked in that order, so the first null one among them raises the
            // exception.
            if (data.__typename.Equals("Element", global::System.StringComparison.Ordinal))
            {
                var NotNull_Id = data.Id ?? throw new global::System.ArgumentNullException();

                var NotNull_Title = data.Title ?? throw new global::System.ArgumentNullException();

                var NotNull_AudioFileRefreshUrl =
                    data.AudioFileRefreshUrl ?? throw new global::System.ArgumentNullException();

                retVal = new global::Dorbeza.CosmosV2.ElementsForPack_Elements_search_Items_Element(
                    NotNull_Id,
                    NotNull_Title,
                    NotNull_AudioFileRefreshUrl);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return retVal;
        }
    }
}
