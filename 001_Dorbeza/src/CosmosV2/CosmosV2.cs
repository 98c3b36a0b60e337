namespace Dorbeza.CosmosV2
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo : System.IEquatable<PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo>, IPurchaseLicensePreview_Store_orderLicensePreview_Tax
    {
        public PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo(Dorbeza.CosmosV2.TaxBehaviour taxBehaviour, System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown> taxBreakdown)
        {
            TaxBehaviour = taxBehaviour;
            TaxBreakdown = taxBreakdown;
        }

        public Dorbeza.CosmosV2.TaxBehaviour TaxBehaviour { get; }

        public System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown> TaxBreakdown { get; }

        public virtual System.Boolean Equals(PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo? other)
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

            return TaxBehaviour.Equals(other.TaxBehaviour) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(TaxBreakdown, other.TaxBreakdown);
        }

        public override System.Boolean Equals(System.Object? obj)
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

            return Equals((PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxInfo)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * TaxBehaviour.GetHashCode();

                if (TaxBreakdown is not null)
                {
                    foreach (var item in TaxBreakdown)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }

                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown : System.IEquatable<PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown>, IPurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown
    {
        public PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown(System.String amount, Dorbeza.CosmosV2.TaxType? taxType)
        {
            Amount = amount;
            TaxType = taxType;
        }

        public System.String Amount { get; }

        public Dorbeza.CosmosV2.TaxType? TaxType { get; }

        public virtual System.Boolean Equals(PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown? other)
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

            return Amount.Equals(other.Amount) && ((TaxType is null && other.TaxType is null) || (TaxType is not null && TaxType.Equals(other.TaxType)));
        }

        public override System.Boolean Equals(System.Object? obj)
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

            return Equals((PurchaseLicensePreview_Store_orderLicensePreview_Tax_TaxBreakdown_TaxBreakdown)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * Amount.GetHashCode();

                if (TaxType is not null)
                {
                    hashCode ^= 397 * TaxType.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseLicense_Store_orderLicense_OrderResult : System.IEquatable<PurchaseLicense_Store_orderLicense_OrderResult>, IPurchaseLicense_Store_orderLicense
    {
        public PurchaseLicense_Store_orderLicense_OrderResult(System.String orderId, System.String? redirectUrl)
        {
            OrderId = orderId;
            RedirectUrl = redirectUrl;
        }

        public System.String OrderId { get; }

        public System.String? RedirectUrl { get; }

        public virtual System.Boolean Equals(PurchaseLicense_Store_orderLicense_OrderResult? other)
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

            return OrderId.Equals(other.OrderId) && ((RedirectUrl is null && other.RedirectUrl is null) || (RedirectUrl is not null && RedirectUrl.Equals(other.RedirectUrl)));
        }

        public override System.Boolean Equals(System.Object? obj)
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

            return Equals((PurchaseLicense_Store_orderLicense_OrderResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * OrderId.GetHashCode();

                if (RedirectUrl is not null)
                {
                    hashCode ^= 397 * RedirectUrl.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview : System.IEquatable<PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview>, IPurchaseElementsPreview_Store_checkoutElementsPreview
    {
        public PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview(System.String totalAmount, System.Double totalAmountRaw, Dorbeza.CosmosV2.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax tax)
        {
            TotalAmount = totalAmount;
            TotalAmountRaw = totalAmountRaw;
            Tax = tax;
        }

        public System.String TotalAmount { get; }

        public System.Double TotalAmountRaw { get; }

        public Dorbeza.CosmosV2.IPurchaseElementsPreview_Store_checkoutElementsPreview_Tax Tax { get; }

        public virtual System.Boolean Equals(PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview? other)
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

            return TotalAmount.Equals(other.TotalAmount) && object.Equals(TotalAmountRaw, other.TotalAmountRaw) && Tax.Equals(other.Tax);
        }

        public override System.Boolean Equals(System.Object? obj)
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

            return Equals((PurchaseElementsPreview_Store_checkoutElementsPreview_CheckoutPreview)obj);
        }

        public override int GetHashCode() => 5 ^ 397 * TotalAmount.GetHashCode() ^ 397 * TotalAmountRaw.GetHashCode() ^ 397 * Tax.GetHashCode();
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RelatedProducts_Products_similar_to_ProductsSearchResult : System.IEquatable<RelatedProducts_Products_similar_to_ProductsSearchResult>, IRelatedProducts_Products_similar_to
    {
        public RelatedProducts_Products_similar_to_ProductsSearchResult(System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to_Items> items)
        {
            Items = items;
        }

        public System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IRelatedProducts_Products_similar_to_Items> Items { get; }

        public virtual System.Boolean Equals(RelatedProducts_Products_similar_to_ProductsSearchResult? other)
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

            return global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Items, other.Items);
        }

        public override System.Boolean Equals(System.Object? obj)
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

            return Equals((RelatedProducts_Products_similar_to_ProductsSearchResult)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                foreach (var item in Items)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RelatedProducts_Products_similar_to_Items_ProductApi : System.IEquatable<RelatedProducts_Products_similar_to_Items_ProductApi>, IRelatedProducts_Products_similar_to_Items, IProductBaseStub
    {
        public RelatedProducts_Products_similar_to_Items_ProductApi(System.String __typename, System.String id, Dorbeza.CosmosV2.ProductType productType, Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, Dorbeza.CosmosV2.ProductVersionType productVersionType, System.String iconImageUrl, System.String title, System.String? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            Subtitle = subtitle;
        }

        public System.String __typename { get; }

        public System.String Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

        public System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

        public System.String IconImageUrl { get; }

        public System.String Title { get; }

        public System.String? Subtitle { get; }

        public virtual System.Boolean Equals(RelatedProducts_Products_similar_to_Items_ProductApi? other)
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

            return __typename.Equals(other.__typename) && Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && ProductVersionType.Equals(other.ProductVersionType) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && ((Subtitle is null && other.Subtitle is null) || (Subtitle is not null && Subtitle.Equals(other.Subtitle)));
        }

        public override System.Boolean Equals(System.Object? obj)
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

            return Equals((RelatedProducts_Products_similar_to_Items_ProductApi)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * __typename.GetHashCode();

                hashCode ^= 397 * Id.GetHashCode();

                hashCode ^= 397 * ProductType.GetHashCode();

                hashCode ^= 397 * Partner.GetHashCode();

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }

                }

                hashCode ^= 397 * ProductVersionType.GetHashCode();

                hashCode ^= 397 * IconImageUrl.GetHashCode();

                hashCode ^= 397 * Title.GetHashCode();

                if (Subtitle is not null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode();
                }

                return hashCode;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class RelatedProducts_Products_similar_to_Items_ProductApplication : System.IEquatable<RelatedProducts_Products_similar_to_Items_ProductApplication>, IRelatedProducts_Products_similar_to_Items_ProductApplication, IRelatedProducts_Products_similar_to_Items, IProductApplicationStub, IProductBaseStub
    {
        public RelatedProducts_Products_similar_to_Items_ProductApplication(System.String __typename, System.String id, Dorbeza.CosmosV2.ProductType productType, Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner partner, System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> licenses, Dorbeza.CosmosV2.ProductVersionType productVersionType, System.String iconImageUrl, System.String title, System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> appAssets, Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? winProps, System.String? subtitle)
        {
            this.__typename = __typename;
            Id = id;
            ProductType = productType;
            Partner = partner;
            Licenses = licenses;
            ProductVersionType = productVersionType;
            IconImageUrl = iconImageUrl;
            Title = title;
            AppAssets = appAssets;
            WinProps = winProps;
            Subtitle = subtitle;
        }

        public System.String __typename { get; }

        public System.String Id { get; }

        public Dorbeza.CosmosV2.ProductType ProductType { get; }

        public Dorbeza.CosmosV2.IProductQuery_Products_Items_Partner Partner { get; }

        public System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IProductQuery_Products_Items_Licenses> Licenses { get; }

        public Dorbeza.CosmosV2.ProductVersionType ProductVersionType { get; }

        public System.String IconImageUrl { get; }

        public System.String Title { get; }

        public System.Collections.Generic.IReadOnlyList<Dorbeza.CosmosV2.IProductQuery_Products_Items_AppAssets> AppAssets { get; }

        public Dorbeza.CosmosV2.IProductQuery_Products_Items_WinProps? WinProps { get; }

        public System.String? Subtitle { get; }

        public virtual System.Boolean Equals(RelatedProducts_Products_similar_to_Items_ProductApplication? other)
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

            return __typename.Equals(other.__typename) && Id.Equals(other.Id) && ProductType.Equals(other.ProductType) && Partner.Equals(other.Partner) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Licenses, other.Licenses) && ProductVersionType.Equals(other.ProductVersionType) && IconImageUrl.Equals(other.IconImageUrl) && Title.Equals(other.Title) && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(AppAssets, other.AppAssets) && ((WinProps is null && other.WinProps is null) || (WinProps is not null && WinProps.Equals(other.WinProps))) && ((Subtitle is null && other.Subtitle is null) || (Subtitle is not null && Subtitle.Equals(other.Subtitle)));
        }

        public override System.Boolean Equals(System.Object? obj)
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

            return Equals((RelatedProducts_Products_similar_to_Items_ProductApplication)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 5;

                hashCode ^= 397 * __typename.GetHashCode();

                hashCode ^= 397 * Id.GetHashCode();

                hashCode ^= 397 * ProductType.GetHashCode();

                hashCode ^= 397 * Partner.GetHashCode();

                if (Licenses is not null)
                {
                    foreach (var item in Licenses)
                    {
                        hashCode ^= 397 * item.GetHashCode();
                    }

                }

                hashCode ^= 397 * ProductVersionType.GetHashCode();

                hashCode ^= 397 * IconImageUrl.GetHashCode();

                hashCode ^= 397 * Title.GetHashCode();


                foreach (var item in AppAssets)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }


                if (WinProps is not null)
                {
                    hashCode ^= 397 * WinProps.GetHashCode();
                }


                if (Subtitle is not null)
                {
                    hashCode ^= 397 * Subtitle.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
