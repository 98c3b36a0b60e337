using System.CodeDom.Compiler;
using System;
using StrawberryShake;
using StrawberryShake.Serialization;
using Dorbeza.CosmosV2.State;

namespace Dorbeza.CosmosV2
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductReviewTextInput
        : IProductReviewTextInputInfo
        , IEquatable<ProductReviewTextInput>
    {
        private string? _value_text;
        private bool _set_text;
        private string _value_title;
        private bool _set_title;

        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != this.GetType())
            {
                return false;
            }

            return Equals((ProductReviewTextInput)obj);
        }

        public virtual bool Equals(ProductReviewTextInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != this.GetType())
            {
                return false;
            }

            return (Text == null && other.Text == null || Text != null && Text.Equals(other.Text)) &&
                Title.Equals(other.Title);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                if (Text is not null)
                {
                    hash ^= 397 * Text.GetHashCode();
                }

                hash ^= 397 * Title.GetHashCode();
                return hash;
            }
        }

        public string? Text
        {
            get
            {
                return _value_text;
            }

            set
            {
                _set_text = true;
                _value_text = value;
            }
        }

        bool IProductReviewTextInputInfo.IsTextSet
        {
            get
            {
                return _set_text;
            }
        }

        public string Title
        {
            get
            {
                return _value_title;
            }

            set
            {
                _set_title = true;
                _value_title = value;
            }
        }

        bool IProductReviewTextInputInfo.IsTitleSet
        {
            get
            {
                return _set_title;
            }
        }

    }
}
