namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsForPack_Elements_search_ElementsSearchResult
        : System.IEquatable<ElementsForPack_Elements_search_ElementsSearchResult>
        , IElementsForPack_Elements_search
    {
        public ElementsForPack_Elements_search_ElementsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<IElementsForPack_Elements_search_Items> items, 
            int totalCount)
        {
            Items = items;
            TotalCount = totalCount;
        }

        public global::System.Collections.Generic.IReadOnlyList<IElementsForPack_Elements_search_Items> Items { get; }

        public int TotalCount { get; }

        public virtual bool Equals(ElementsForPack_Elements_search_ElementsSearchResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                 return false; 
            }

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items) && object.Equals(TotalCount, other.TotalCount);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ElementsForPack_Elements_search_ElementsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var value_ in Items)
                {
                    hash ^= 397 * value_.GetHashCode();
                }

                hash ^= 397 * TotalCount.GetHashCode();

                return hash;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ElementsForPack_Elements_search_Items_Element
        : System.IEquatable<ElementsForPack_Elements_search_Items_Element>
        , IElementsForPack_Elements_search_Items
    {
        public ElementsForPack_Elements_search_Items_Element(
            string id, 
            string title, 
            string audioFileRefreshUrl)
        {
            Id = id;
            Title = title;
            AudioFileRefreshUrl = audioFileRefreshUrl;
        }

        public string Id { get; }

        public string Title { get; }

        public string AudioFileRefreshUrl { get; }

        public virtual bool Equals(ElementsForPack_Elements_search_Items_Element? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                 return false; 
            }

            return Id.Equals(other.Id) && Title.Equals(other.Title) && AudioFileRefreshUrl.Equals(other.AudioFileRefreshUrl);
        }

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ElementsForPack_Elements_search_Items_Element)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * AudioFileRefreshUrl.GetHashCode();

                return hash;
            }
        }
    }
}
