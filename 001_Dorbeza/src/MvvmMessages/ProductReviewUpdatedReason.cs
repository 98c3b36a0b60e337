/*
 * Lists the reasons a review change notification can report: created, updated or deleted.
 */
using System.Collections.Frozen;
using System.Collections.Immutable;
using System.Text.Json;
using System.Text.Json.Serialization;
using ZalraVex.Core;

namespace Dorbeza.MvvmMessages
{
    public enum ProductReviewUpdatedReason
    {
        Created,
        Updated,
        Deleted
    }
}
