namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SearchElements_Elements_search_Items_Element
        : System.IEquatable<SearchElements_Elements_search_Items_Element>
        , ISearchElements_Elements_search_Items
        , IElement
    {
        public SearchElements_Elements_search_Items_Element(
            string id, 
            string title, 
            double? bpm, 
            ISearchElements_Elements_search_Items_MusicalKey? musicalKey, 
            string audioFileRefreshUrl, 
            string opusFileUrl, 
            string waveFormAsciiString, 
            double duration, 
            ISearchElements_Elements_search_Items_Pack pack)
        {
            Id = id;
            Title = title;
            Bpm = bpm;
            MusicalKey = musicalKey;
            AudioFileRefreshUrl = audioFileRefreshUrl;
            OpusFileUrl = opusFileUrl;
            WaveFormAsciiString = waveFormAsciiString;
            Duration = duration;
            Pack = pack;
        }

        public string Id { get; }

        public string Title { get; }

        public double? Bpm { get; }

        public ISearchElements_Elements_search_Items_MusicalKey? MusicalKey { get; }

        public string AudioFileRefreshUrl { get; }

        public string OpusFileUrl { get; }

        public string WaveFormAsciiString { get; }

        public double Duration { get; }

        public ISearchElements_Elements_search_Items_Pack Pack { get; }

        public virtual bool Equals(SearchElements_Elements_search_Items_Element? other)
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

            return Id.Equals(other.Id) && Title.Equals(other.Title) && object.Equals(Bpm, other.Bpm) && (MusicalKey is null && other.MusicalKey is null || MusicalKey is not null && MusicalKey.Equals(other.MusicalKey)) && AudioFileRefreshUrl.Equals(other.AudioFileRefreshUrl) && OpusFileUrl.Equals(other.OpusFileUrl) && WaveFormAsciiString.Equals(other.WaveFormAsciiString) && object.Equals(Duration, other.Duration) && Pack.Equals(other.Pack);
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

            return Equals((SearchElements_Elements_search_Items_Element)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                if (Bpm is not null)
                {
                    hash ^= 397 * Bpm.GetHashCode();
                }

                if (MusicalKey is not null)
                {
                    hash ^= 397 * MusicalKey.GetHashCode();
                }

                hash ^= 397 * AudioFileRefreshUrl.GetHashCode();

                hash ^= 397 * OpusFileUrl.GetHashCode();

                hash ^= 397 * WaveFormAsciiString.GetHashCode();

                hash ^= 397 * Duration.GetHashCode();

                hash ^= 397 * Pack.GetHashCode();

                return hash;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SearchElements_Elements_search_Items_Pack_ProductElementPack
        : System.IEquatable<SearchElements_Elements_search_Items_Pack_ProductElementPack>
        , ISearchElements_Elements_search_Items_Pack
    {
        public SearchElements_Elements_search_Items_Pack_ProductElementPack(
            string id, 
            string iconImageUrl, 
            string title, 
            ISearchElements_Elements_search_Items_Pack_Partner partner, 
            ISearchElements_Elements_search_Items_Pack_SingleElementPrice? singleElementPrice)
        {
            Id = id;
            IconImageUrl = iconImageUrl;
            Title = title;
            Partner = partner;
            SingleElementPrice = singleElementPrice;
        }

        public string Id { get; }

        public string IconImageUrl { get; }

        public string Title { get; }

        public ISearchElements_Elements_search_Items_Pack_Partner Partner { get; }

        public ISearchElements_Elements_search_Items_Pack_SingleElementPrice? SingleElementPrice { get; }

        public virtual bool Equals(SearchElements_Elements_search_Items_Pack_ProductElementPack? other)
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

            return Id.Equals(other.Id) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && Partner.Equals(other.Partner) && (SingleElementPrice is null && other.SingleElementPrice is null || SingleElementPrice is not null && SingleElementPrice.Equals(other.SingleElementPrice));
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

            return Equals((SearchElements_Elements_search_Items_Pack_ProductElementPack)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * IconImageUrl.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                hash ^= 397 * Partner.GetHashCode();

                if (SingleElementPrice is not null)
                {
                    hash ^= 397 * SingleElementPrice.GetHashCode();
                }

                return hash;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice
        : System.IEquatable<SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice>
        , ISearchElements_Elements_search_Items_Pack_SingleElementPrice
    {
        public SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice(
            double amount, 
            CurrencyCode currency, 
            string formattedPrice)
        {
            Amount = amount;
            Currency = currency;
            FormattedPrice = formattedPrice;
        }

        public double Amount { get; }

        public CurrencyCode Currency { get; }

        public string FormattedPrice { get; }

        public virtual bool Equals(SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice? other)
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

            return object.Equals(Amount, other.Amount) && Currency.Equals(other.Currency) && FormattedPrice.Equals(other.FormattedPrice);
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

            return Equals((SearchElements_Elements_search_Items_Pack_SingleElementPrice_CountryPrice)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Amount.GetHashCode();

                hash ^= 397 * Currency.GetHashCode();

                hash ^= 397 * FormattedPrice.GetHashCode();

                return hash;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RecentElements_Elements_recent_search_ElementsSearchResult
        : System.IEquatable<RecentElements_Elements_recent_search_ElementsSearchResult>
        , IRecentElements_Elements_recent_search
    {
        public RecentElements_Elements_recent_search_ElementsSearchResult(
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Genres> genres, 
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Instruments> instruments, 
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Tags> tags, 
            int totalCount, 
            global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Items> items)
        {
            Genres = genres;
            Instruments = instruments;
            Tags = tags;
            TotalCount = totalCount;
            Items = items;
        }

        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Genres> Genres { get; }

        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Instruments> Instruments { get; }

        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Tags> Tags { get; }

        public int TotalCount { get; }

        public global::System.Collections.Generic.IReadOnlyList<IRecentElements_Elements_recent_search_Items> Items { get; }

        public virtual bool Equals(RecentElements_Elements_recent_search_ElementsSearchResult? other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Genres, other.Genres) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Instruments, other.Instruments) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Tags, other.Tags) && object.Equals(TotalCount, other.TotalCount) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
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

            return Equals((RecentElements_Elements_recent_search_ElementsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var value_ in Genres)
                {
                    hash ^= 397 * value_.GetHashCode();
                }

                foreach (var value_ in Instruments)
                {
                    hash ^= 397 * value_.GetHashCode();
                }

                foreach (var value_ in Tags)
                {
                    hash ^= 397 * value_.GetHashCode();
                }

                hash ^= 397 * TotalCount.GetHashCode();

                foreach (var value_ in Items)
                {
                    hash ^= 397 * value_.GetHashCode();
                }

                return hash;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RecentElements_Elements_recent_search_Items_Element
        : System.IEquatable<RecentElements_Elements_recent_search_Items_Element>
        , IRecentElements_Elements_recent_search_Items
        , IElement
    {
        public RecentElements_Elements_recent_search_Items_Element(
            string id, 
            string title, 
            double? bpm, 
            ISearchElements_Elements_search_Items_MusicalKey? musicalKey, 
            string audioFileRefreshUrl, 
            string opusFileUrl, 
            string waveFormAsciiString, 
            double duration, 
            ISearchElements_Elements_search_Items_Pack pack)
        {
            Id = id;
            Title = title;
            Bpm = bpm;
            MusicalKey = musicalKey;
            AudioFileRefreshUrl = audioFileRefreshUrl;
            OpusFileUrl = opusFileUrl;
            WaveFormAsciiString = waveFormAsciiString;
            Duration = duration;
            Pack = pack;
        }

        public string Id { get; }

        public string Title { get; }

        public double? Bpm { get; }

        public ISearchElements_Elements_search_Items_MusicalKey? MusicalKey { get; }

        public string AudioFileRefreshUrl { get; }

        public string OpusFileUrl { get; }

        public string WaveFormAsciiString { get; }

        public double Duration { get; }

        public ISearchElements_Elements_search_Items_Pack Pack { get; }

        public virtual bool Equals(RecentElements_Elements_recent_search_Items_Element? other)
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

            return Id.Equals(other.Id) && Title.Equals(other.Title) && object.Equals(Bpm, other.Bpm) && (MusicalKey is null && other.MusicalKey is null || MusicalKey is not null && MusicalKey.Equals(other.MusicalKey)) && AudioFileRefreshUrl.Equals(other.AudioFileRefreshUrl) && OpusFileUrl.Equals(other.OpusFileUrl) && WaveFormAsciiString.Equals(other.WaveFormAsciiString) && object.Equals(Duration, other.Duration) && Pack.Equals(other.Pack);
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

            return Equals((RecentElements_Elements_recent_search_Items_Element)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                hash ^= 397 * Title.GetHashCode();

                if (Bpm is not null)
                {
                    hash ^= 397 * Bpm.GetHashCode();
                }

                if (MusicalKey is not null)
                {
                    hash ^= 397 * MusicalKey.GetHashCode();
                }

                hash ^= 397 * AudioFileRefreshUrl.GetHashCode();

                hash ^= 397 * OpusFileUrl.GetHashCode();

                hash ^= 397 * WaveFormAsciiString.GetHashCode();

                hash ^= 397 * Duration.GetHashCode();

                hash ^= 397 * Pack.GetHashCode();

                return hash;
            }
        }
    }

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
