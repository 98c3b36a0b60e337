namespace Dorbeza.CosmosV2 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_CurrentUserReview_ProductReview : System.IEquatable<Product_Product_CurrentUserReview_ProductReview>, IProduct_Product_CurrentUserReview, IProductReview {
        public Product_Product_CurrentUserReview_ProductReview(string id, string reviewTitle, string reviewText, ProductRating rating, string createdDate, string editedDate, string customerId, string customerName, System.Nullable<bool> isCurrentCustomer, string productVersion, IProduct_Product_CurrentUserReview_PartnerResponse partnerResponse) {
            Id = id;
            ReviewTitle = reviewTitle;
            ReviewText = reviewText;
            Rating = rating;
            CreatedDate = createdDate;
            EditedDate = editedDate;
            CustomerId = customerId;
            CustomerName = customerName;
            IsCurrentCustomer = isCurrentCustomer;
            ProductVersion = productVersion;
            PartnerResponse = partnerResponse;
        }
        
        public string Id {
            get;
        }
        
        public string ReviewTitle {
            get;
        }
        
        public string ReviewText {
            get;
        }
        
        public ProductRating Rating {
            get;
        }
        
        public string CreatedDate {
            get;
        }
        
        public string EditedDate {
            get;
        }
        
        public string CustomerId {
            get;
        }
        
        public string CustomerName {
            get;
        }
        
        public System.Nullable<bool> IsCurrentCustomer {
            get;
        }
        
        public string ProductVersion {
            get;
        }
        
        public IProduct_Product_CurrentUserReview_PartnerResponse PartnerResponse {
            get;
        }
        
        public virtual bool Equals(Product_Product_CurrentUserReview_ProductReview other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return Id.Equals(other.Id) && ((ReviewTitle == null) && (other.ReviewTitle == null) || (ReviewTitle != null) && ReviewTitle.Equals(other.ReviewTitle)) && ((ReviewText == null) && (other.ReviewText == null) || (ReviewText != null) && ReviewText.Equals(other.ReviewText)) && Rating.Equals(other.Rating) && CreatedDate.Equals(other.CreatedDate) && ((EditedDate == null) && (other.EditedDate == null) || (EditedDate != null) && EditedDate.Equals(other.EditedDate)) && CustomerId.Equals(other.CustomerId) && ((CustomerName == null) && (other.CustomerName == null) || (CustomerName != null) && CustomerName.Equals(other.CustomerName)) && object.Equals(IsCurrentCustomer, other.IsCurrentCustomer) && ((ProductVersion == null) && (other.ProductVersion == null) || (ProductVersion != null) && ProductVersion.Equals(other.ProductVersion)) && ((PartnerResponse == null) && (other.PartnerResponse == null) || (PartnerResponse != null) && PartnerResponse.Equals(other.PartnerResponse));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_CurrentUserReview_ProductReview)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * Id.GetHashCode());
                if (ReviewTitle != null) {
                    hash = hash ^ (397 * ReviewTitle.GetHashCode());
                }
                if (ReviewText != null) {
                    hash = hash ^ (397 * ReviewText.GetHashCode());
                }
                hash = hash ^ (397 * Rating.GetHashCode());
                hash = hash ^ (397 * CreatedDate.GetHashCode());
                if (EditedDate != null) {
                    hash = hash ^ (397 * EditedDate.GetHashCode());
                }
                hash = hash ^ (397 * CustomerId.GetHashCode());
                if (CustomerName != null) {
                    hash = hash ^ (397 * CustomerName.GetHashCode());
                }
                if (IsCurrentCustomer != null) {
                    hash = hash ^ (397 * IsCurrentCustomer.GetHashCode());
                }
                if (ProductVersion != null) {
                    hash = hash ^ (397 * ProductVersion.GetHashCode());
                }
                if (PartnerResponse != null) {
                    hash = hash ^ (397 * PartnerResponse.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_LatestReviews_ProductReview : System.IEquatable<Product_Product_LatestReviews_ProductReview>, IProduct_Product_LatestReviews, IProductReview {
        public Product_Product_LatestReviews_ProductReview(string id, string reviewTitle, string reviewText, ProductRating rating, string createdDate, string editedDate, string customerId, string customerName, System.Nullable<bool> isCurrentCustomer, string productVersion, IProduct_Product_CurrentUserReview_PartnerResponse partnerResponse) {
            Id = id;
            ReviewTitle = reviewTitle;
            ReviewText = reviewText;
            Rating = rating;
            CreatedDate = createdDate;
            EditedDate = editedDate;
            CustomerId = customerId;
            CustomerName = customerName;
            IsCurrentCustomer = isCurrentCustomer;
            ProductVersion = productVersion;
            PartnerResponse = partnerResponse;
        }
        
        public string Id {
            get;
        }
        
        public string ReviewTitle {
            get;
        }
        
        public string ReviewText {
            get;
        }
        
        public ProductRating Rating {
            get;
        }
        
        public string CreatedDate {
            get;
        }
        
        public string EditedDate {
            get;
        }
        
        public string CustomerId {
            get;
        }
        
        public string CustomerName {
            get;
        }
        
        public System.Nullable<bool> IsCurrentCustomer {
            get;
        }
        
        public string ProductVersion {
            get;
        }
        
        public IProduct_Product_CurrentUserReview_PartnerResponse PartnerResponse {
            get;
        }
        
        public virtual bool Equals(Product_Product_LatestReviews_ProductReview other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return Id.Equals(other.Id) && ((ReviewTitle == null) && (other.ReviewTitle == null) || (ReviewTitle != null) && ReviewTitle.Equals(other.ReviewTitle)) && ((ReviewText == null) && (other.ReviewText == null) || (ReviewText != null) && ReviewText.Equals(other.ReviewText)) && Rating.Equals(other.Rating) && CreatedDate.Equals(other.CreatedDate) && ((EditedDate == null) && (other.EditedDate == null) || (EditedDate != null) && EditedDate.Equals(other.EditedDate)) && CustomerId.Equals(other.CustomerId) && ((CustomerName == null) && (other.CustomerName == null) || (CustomerName != null) && CustomerName.Equals(other.CustomerName)) && object.Equals(IsCurrentCustomer, other.IsCurrentCustomer) && ((ProductVersion == null) && (other.ProductVersion == null) || (ProductVersion != null) && ProductVersion.Equals(other.ProductVersion)) && ((PartnerResponse == null) && (other.PartnerResponse == null) || (PartnerResponse != null) && PartnerResponse.Equals(other.PartnerResponse));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_LatestReviews_ProductReview)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * Id.GetHashCode());
                if (ReviewTitle != null) {
                    hash = hash ^ (397 * ReviewTitle.GetHashCode());
                }
                if (ReviewText != null) {
                    hash = hash ^ (397 * ReviewText.GetHashCode());
                }
                hash = hash ^ (397 * Rating.GetHashCode());
                hash = hash ^ (397 * CreatedDate.GetHashCode());
                if (EditedDate != null) {
                    hash = hash ^ (397 * EditedDate.GetHashCode());
                }
                hash = hash ^ (397 * CustomerId.GetHashCode());
                if (CustomerName != null) {
                    hash = hash ^ (397 * CustomerName.GetHashCode());
                }
                if (IsCurrentCustomer != null) {
                    hash = hash ^ (397 * IsCurrentCustomer.GetHashCode());
                }
                if (ProductVersion != null) {
                    hash = hash ^ (397 * ProductVersion.GetHashCode());
                }
                if (PartnerResponse != null) {
                    hash = hash ^ (397 * PartnerResponse.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_AppAssets_ApplicationAssetInfo : System.IEquatable<Product_Product_AppAssets_ApplicationAssetInfo>, IProduct_Product_AppAssets {
        public Product_Product_AppAssets_ApplicationAssetInfo(ApplicationAssetType assetType, System.Nullable<double> packageFileSize, OperatingSystem os, string version) {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Os = os;
            Version = version;
        }
        
        public ApplicationAssetType AssetType {
            get;
        }
        
        public System.Nullable<double> PackageFileSize {
            get;
        }
        
        public OperatingSystem Os {
            get;
        }
        
        public string Version {
            get;
        }
        
        public virtual bool Equals(Product_Product_AppAssets_ApplicationAssetInfo other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return AssetType.Equals(other.AssetType) && object.Equals(PackageFileSize, other.PackageFileSize) && Os.Equals(other.Os) && ((Version == null) && (other.Version == null) || (Version != null) && Version.Equals(other.Version));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_AppAssets_ApplicationAssetInfo)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * AssetType.GetHashCode());
                if (PackageFileSize != null) {
                    hash = hash ^ (397 * PackageFileSize.GetHashCode());
                }
                hash = hash ^ (397 * Os.GetHashCode());
                if (Version != null) {
                    hash = hash ^ (397 * Version.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_WinProps_WinAppProps : System.IEquatable<Product_Product_WinProps_WinAppProps>, IProduct_Product_WinProps {
        public Product_Product_WinProps_WinAppProps(string applicationId, System.Nullable<bool> displayInstallerUi, IProduct_Product_WinProps_MinSupportedVersion minSupportedVersion) {
            ApplicationId = applicationId;
            DisplayInstallerUi = displayInstallerUi;
            MinSupportedVersion = minSupportedVersion;
        }
        
        public string ApplicationId {
            get;
        }
        
        public System.Nullable<bool> DisplayInstallerUi {
            get;
        }
        
        public IProduct_Product_WinProps_MinSupportedVersion MinSupportedVersion {
            get;
        }
        
        public virtual bool Equals(Product_Product_WinProps_WinAppProps other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return ((ApplicationId == null) && (other.ApplicationId == null) || (ApplicationId != null) && ApplicationId.Equals(other.ApplicationId)) && object.Equals(DisplayInstallerUi, other.DisplayInstallerUi) && ((MinSupportedVersion == null) && (other.MinSupportedVersion == null) || (MinSupportedVersion != null) && MinSupportedVersion.Equals(other.MinSupportedVersion));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_WinProps_WinAppProps)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                if (ApplicationId != null) {
                    hash = hash ^ (397 * ApplicationId.GetHashCode());
                }
                if (DisplayInstallerUi != null) {
                    hash = hash ^ (397 * DisplayInstallerUi.GetHashCode());
                }
                if (MinSupportedVersion != null) {
                    hash = hash ^ (397 * MinSupportedVersion.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewAudio : System.IEquatable<Product_Product_Previews_ProductPreviewAudio>, IProduct_Product_Previews_ProductPreviewAudio, IProduct_Product_Previews {
        public Product_Product_Previews_ProductPreviewAudio(string __typename, string assetFileUrl, string title, string waveFormAsciiString) {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
            WaveFormAsciiString = waveFormAsciiString;
        }
        
        public string __typename {
            get;
        }
        
        public string AssetFileUrl {
            get;
        }
        
        public string Title {
            get;
        }
        
        public string WaveFormAsciiString {
            get;
        }
        
        public virtual bool Equals(Product_Product_Previews_ProductPreviewAudio other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return __typename.Equals(other.__typename) && AssetFileUrl.Equals(other.AssetFileUrl) && ((Title == null) && (other.Title == null) || (Title != null) && Title.Equals(other.Title)) && ((WaveFormAsciiString == null) && (other.WaveFormAsciiString == null) || (WaveFormAsciiString != null) && WaveFormAsciiString.Equals(other.WaveFormAsciiString));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_Previews_ProductPreviewAudio)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * __typename.GetHashCode());
                hash = hash ^ (397 * AssetFileUrl.GetHashCode());
                if (Title != null) {
                    hash = hash ^ (397 * Title.GetHashCode());
                }
                if (WaveFormAsciiString != null) {
                    hash = hash ^ (397 * WaveFormAsciiString.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewImage : System.IEquatable<Product_Product_Previews_ProductPreviewImage>, IProduct_Product_Previews_ProductPreviewImage, IProduct_Product_Previews {
        public Product_Product_Previews_ProductPreviewImage(string __typename, string assetFileUrl, string title) {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
        }
        
        public string __typename {
            get;
        }
        
        public string AssetFileUrl {
            get;
        }
        
        public string Title {
            get;
        }
        
        public virtual bool Equals(Product_Product_Previews_ProductPreviewImage other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return __typename.Equals(other.__typename) && AssetFileUrl.Equals(other.AssetFileUrl) && ((Title == null) && (other.Title == null) || (Title != null) && Title.Equals(other.Title));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_Previews_ProductPreviewImage)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * __typename.GetHashCode());
                hash = hash ^ (397 * AssetFileUrl.GetHashCode());
                if (Title != null) {
                    hash = hash ^ (397 * Title.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewVideo : System.IEquatable<Product_Product_Previews_ProductPreviewVideo>, IProduct_Product_Previews_ProductPreviewVideo, IProduct_Product_Previews {
        public Product_Product_Previews_ProductPreviewVideo(string __typename, string assetFileUrl, string title, string thumbnailImageUrl) {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
            ThumbnailImageUrl = thumbnailImageUrl;
        }
        
        public string __typename {
            get;
        }
        
        public string AssetFileUrl {
            get;
        }
        
        public string Title {
            get;
        }
        
        public string ThumbnailImageUrl {
            get;
        }
        
        public virtual bool Equals(Product_Product_Previews_ProductPreviewVideo other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return __typename.Equals(other.__typename) && AssetFileUrl.Equals(other.AssetFileUrl) && ((Title == null) && (other.Title == null) || (Title != null) && Title.Equals(other.Title)) && ((ThumbnailImageUrl == null) && (other.ThumbnailImageUrl == null) || (ThumbnailImageUrl != null) && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_Previews_ProductPreviewVideo)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * __typename.GetHashCode());
                hash = hash ^ (397 * AssetFileUrl.GetHashCode());
                if (Title != null) {
                    hash = hash ^ (397 * Title.GetHashCode());
                }
                if (ThumbnailImageUrl != null) {
                    hash = hash ^ (397 * ThumbnailImageUrl.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewAudio_2 : System.IEquatable<Product_Product_Previews_ProductPreviewAudio_2>, IProduct_Product_Previews_ProductPreviewAudio_2, IProduct_Product_Previews_2 {
        public Product_Product_Previews_ProductPreviewAudio_2(string __typename, string assetFileUrl, string title, string waveFormAsciiString) {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
            WaveFormAsciiString = waveFormAsciiString;
        }
        
        public string __typename {
            get;
        }
        
        public string AssetFileUrl {
            get;
        }
        
        public string Title {
            get;
        }
        
        public string WaveFormAsciiString {
            get;
        }
        
        public virtual bool Equals(Product_Product_Previews_ProductPreviewAudio_2 other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return __typename.Equals(other.__typename) && AssetFileUrl.Equals(other.AssetFileUrl) && ((Title == null) && (other.Title == null) || (Title != null) && Title.Equals(other.Title)) && ((WaveFormAsciiString == null) && (other.WaveFormAsciiString == null) || (WaveFormAsciiString != null) && WaveFormAsciiString.Equals(other.WaveFormAsciiString));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_Previews_ProductPreviewAudio_2)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * __typename.GetHashCode());
                hash = hash ^ (397 * AssetFileUrl.GetHashCode());
                if (Title != null) {
                    hash = hash ^ (397 * Title.GetHashCode());
                }
                if (WaveFormAsciiString != null) {
                    hash = hash ^ (397 * WaveFormAsciiString.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewImage_2 : System.IEquatable<Product_Product_Previews_ProductPreviewImage_2>, IProduct_Product_Previews_ProductPreviewImage_2, IProduct_Product_Previews_2 {
        public Product_Product_Previews_ProductPreviewImage_2(string __typename, string assetFileUrl, string title) {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
        }
        
        public string __typename {
            get;
        }
        
        public string AssetFileUrl {
            get;
        }
        
        public string Title {
            get;
        }
        
        public virtual bool Equals(Product_Product_Previews_ProductPreviewImage_2 other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return __typename.Equals(other.__typename) && AssetFileUrl.Equals(other.AssetFileUrl) && ((Title == null) && (other.Title == null) || (Title != null) && Title.Equals(other.Title));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_Previews_ProductPreviewImage_2)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * __typename.GetHashCode());
                hash = hash ^ (397 * AssetFileUrl.GetHashCode());
                if (Title != null) {
                    hash = hash ^ (397 * Title.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_Previews_ProductPreviewVideo_2 : System.IEquatable<Product_Product_Previews_ProductPreviewVideo_2>, IProduct_Product_Previews_ProductPreviewVideo_2, IProduct_Product_Previews_2 {
        public Product_Product_Previews_ProductPreviewVideo_2(string __typename, string assetFileUrl, string title, string thumbnailImageUrl) {
            this.__typename = __typename;
            AssetFileUrl = assetFileUrl;
            Title = title;
            ThumbnailImageUrl = thumbnailImageUrl;
        }
        
        public string __typename {
            get;
        }
        
        public string AssetFileUrl {
            get;
        }
        
        public string Title {
            get;
        }
        
        public string ThumbnailImageUrl {
            get;
        }
        
        public virtual bool Equals(Product_Product_Previews_ProductPreviewVideo_2 other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return __typename.Equals(other.__typename) && AssetFileUrl.Equals(other.AssetFileUrl) && ((Title == null) && (other.Title == null) || (Title != null) && Title.Equals(other.Title)) && ((ThumbnailImageUrl == null) && (other.ThumbnailImageUrl == null) || (ThumbnailImageUrl != null) && ThumbnailImageUrl.Equals(other.ThumbnailImageUrl));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_Previews_ProductPreviewVideo_2)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * __typename.GetHashCode());
                hash = hash ^ (397 * AssetFileUrl.GetHashCode());
                if (Title != null) {
                    hash = hash ^ (397 * Title.GetHashCode());
                }
                if (ThumbnailImageUrl != null) {
                    hash = hash ^ (397 * ThumbnailImageUrl.GetHashCode());
                }
                return hash;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class Product_Product_PluginAssets_PluginAssetInfo : System.IEquatable<Product_Product_PluginAssets_PluginAssetInfo>, IProduct_Product_PluginAssets {
        public Product_Product_PluginAssets_PluginAssetInfo(PluginAssetType assetType, System.Nullable<double> packageFileSize, OperatingSystem os, string version) {
            AssetType = assetType;
            PackageFileSize = packageFileSize;
            Os = os;
            Version = version;
        }
        
        public PluginAssetType AssetType {
            get;
        }
        
        public System.Nullable<double> PackageFileSize {
            get;
        }
        
        public OperatingSystem Os {
            get;
        }
        
        public string Version {
            get;
        }
        
        public virtual bool Equals(Product_Product_PluginAssets_PluginAssetInfo other) {
            if (other == null) {
                return false;
            }
            if (object.ReferenceEquals(this, other)) {
                return true;
            }
            if (other.GetType() != this.GetType()) {
            return false;
        }
            return AssetType.Equals(other.AssetType) && object.Equals(PackageFileSize, other.PackageFileSize) && Os.Equals(other.Os) && ((Version == null) && (other.Version == null) || (Version != null) && Version.Equals(other.Version));
        }
        
        public override bool Equals(object obj) {
            if (obj == null) {
                return false;
            }
            if (object.ReferenceEquals(this, obj)) {
                return true;
            }
            if (obj.GetType() != this.GetType()) {
                return false;
            }
            return Equals(((Product_Product_PluginAssets_PluginAssetInfo)(obj)));
        }
        
        public override int GetHashCode() {
            unchecked {
                int hash = 5;
                hash = hash ^ (397 * AssetType.GetHashCode());
                if (PackageFileSize != null) {
                    hash = hash ^ (397 * PackageFileSize.GetHashCode());
                }
                hash = hash ^ (397 * Os.GetHashCode());
                if (Version != null) {
                    hash = hash ^ (397 * Version.GetHashCode());
                }
                return hash;
            }
        }
    }
}
