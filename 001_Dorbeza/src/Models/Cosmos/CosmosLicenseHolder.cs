/*
 * Collects a product's licenses and derives free/paid flags, display amounts and a discount badge
 * from them. The secondary constructors convert incoming license records with CosmosLicense.From,
 * drop null results and chain to the primary constructor, which copies the sequence and calls
 * ResetVariant. The flags must be set before they are read, because they decide what the Try
 * getters and the amount getters return; the amount and badge properties are recomputed on every
 * read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using Dorbeza.CosmosV2;

namespace Dorbeza.Models.Cosmos;

public partial class CosmosLicenseHolder : ObservableObject
{
    private readonly List<CosmosLicense> _licenses;
    private ProductVariant                    _variant;

    public bool IsPaid { get; private set; }

    public bool IsFree { get; private set; }

    public bool IsFreeAndNoDiscount => IsFree && !HasDiscount;

    public bool HasTrialPeriod => _licenses.Any(x => x.HasTrialPeriod);

    public bool HasMultipleLicenses => _licenses.Count > 1;

    public bool HasDiscount => _licenses.Any(x => x.HasDiscount);

    public string? FormattedAmount => GetFormattedAmount();

    public string? BaseFormattedAmount => GetBaseFormattedAmount();

    public string? DiscountBadgeEx => GetDiscountBadge(extended: true);

    public CosmosLicenseHolder(IEnumerable<CosmosLicense> licenses, ProductVariant productVariant)
    {
        _licenses = licenses.ToList();

        ResetVariant(productVariant);
    }

    public CosmosLicenseHolder(IEnumerable<IProductLicense>? licenses, ProductVariant productVariant)
        : this((licenses ?? []).Select(CosmosLicense.From).Where(x => x is not null), productVariant)
    {
    }

    public CosmosLicenseHolder(IEnumerable<Generated.Cosmos.ProductLicense>? licenses, ProductVariant productVariant)
        : this((licenses ?? []).Select(CosmosLicense.From).Where(x => x is not null), productVariant)
    {
    }
    
    public CosmosLicense? TryGetFreeLicense()
    {
        if (!IsFree) return null;

        // IsFree can also come from the variant or from an empty list, so this can still return
        // null when no license is itself free.
        return _licenses.FirstOrDefault(x => x.IsFree);
    }

    public CosmosLicense? TryGetPaidLicense()
    {
        if (!IsPaid) return null;

        return _licenses.FirstOrDefault(x => x.IsPaid);
    }

    public void ResetVariant(ProductVariant variant)
    {
        _variant = variant;

        // An Inreview or undefined variant counts as free, whatever licenses exist.
        if (_variant == ProductVariant.Inreview ||
            !Enum.IsDefined(_variant))
        {
            IsFree  = true;
            IsPaid = false;
            return;
        }

        if (_licenses.Count == 0)
        {
            IsPaid  = false;
            IsFree = true;
            return;
        }

        // Any paid license makes the holder paid, and IsFree is set to the opposite, so exactly
        // one flag is true after each call.
        IsPaid  = _licenses.Any(x => x.IsPaid);
        IsFree = !IsPaid;
    }

    private string? GetDiscountBadge(bool extended)
    {
        if (!_licenses.Any(x => x.HasDiscount)) return null;

        // One discounted license at 20 gives "20%", followed by the uppercased localized "Off"
        // text when extended; two or more discounted licenses give the uppercased "Sale" text
        // instead.
        if (_licenses.Count(x => x.HasDiscount) == 1)
        {
            var discount = _licenses.First(x => x.HasDiscount);

            if (extended)
                return $"{discount.DiscountPercentage}% {L.Localized("Off").ToUpper()}";
            else
                return $"{discount.DiscountPercentage}%";
        }
        else
        {
            return L.Localized("Sale").ToUpper();
        }
    }

    private string? GetFormattedAmount()
    {
        // An amount is shown only for a single license, and a free holder hides it unless that
        // license has a discount.
        if (_licenses.Count != 1) return null;

        if (IsFree && !_licenses[0].HasDiscount) return null;

        return _licenses[0].FormattedAmount;
    }

    private string? GetBaseFormattedAmount()
    {
        if (_licenses.Count != 1) return null;

        if (IsFree && !_licenses[0].HasDiscount) return null;

        return _licenses[0].BaseFormattedAmount;
    }

    #region static

    public static CosmosLicenseHolder FromElementPrice(ISearchElements_Elements_search_Items_Pack_SingleElementPrice singleElementPrice)
    {
        var licenses = new List<CosmosLicense>()
        {
            CosmosLicense.FromElementPrice(singleElementPrice),
        };

        return new CosmosLicenseHolder(licenses, ProductVariant.Release);
    }

    /// <summary>
    /// Shared instance with no licenses, so ResetVariant marks it free and both amounts are null.
    /// </summary>
    public static CosmosLicenseHolder Empty { get; } = new CosmosLicenseHolder(Array.Empty<CosmosLicense>(), ProductVariant.Release);

    #endregion
}
