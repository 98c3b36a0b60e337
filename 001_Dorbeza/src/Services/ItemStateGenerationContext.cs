using System.Text.Json.Serialization;
using Dorbeza.Models;

namespace Dorbeza.Services;

[JsonSerializable(typeof(ItemState))]
internal partial class ItemStateGenerationContext : JsonSerializerContext;
