#pragma warning disable
#nullable enable

using System.Text.Json.Serialization;
using Dorbeza.Models.GraphQL;

namespace Dorbeza.Generated.Cosmos;

/// <summary>
/// JsonSerializerContext for Dorbeza.Generated.Cosmos.TutorialDownloadInfoArguments, Dorbeza.Generated.Cosmos
/// </summary>
[System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Generated.Cosmos.TutorialDownloadInfoArguments))]
[System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::Dorbeza.Models.GraphQL.GraphQLRequest<global::Dorbeza.Generated.Cosmos.TutorialDownloadInfoArguments>))]
[System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(WriteIndented = false)]
public partial class TutorialDownloadInfoArgumentsContext : JsonSerializerContext
{
}
