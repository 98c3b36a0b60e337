using System.Net.Http;
using System.Net.Http.Json;

#pragma warning disable CS1591

namespace Dorbeza.Generated.Cosmos;

[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
public class AskSupportResponse
{
    [System.Text.Json.Serialization.JsonPropertyName("help_askSupport")]
    public required AskSupportResponse_AskSupportResult HelpAskSupport
    {
        get;
        set;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraVex.CosmosGenerator", "1.0.0")]
public class AskSupportResponse_AskSupportResult
{
    [System.Text.Json.Serialization.JsonPropertyName("status")]
    public global::Dorbeza.Generated.Cosmos.HelpStatus? Status
    {
        get;
        set;
    }
}
