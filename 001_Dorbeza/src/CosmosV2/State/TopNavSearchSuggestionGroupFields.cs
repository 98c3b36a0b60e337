using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

namespace Dorbeza.CosmosV2.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal class TopNavSearchSuggestionGroupFields
        : I_TopNavSearchSuggestionGroupFields
    {
        private readonly IReadOnlyList<string> _completions;

        public TopNavSearchSuggestionGroupFields(
            IReadOnlyList<string> completions)
        {
            _completions = completions ?? throw new System.ArgumentNullException(nameof(completions));
        }

        public IReadOnlyList<string> Completions => _completions;
    }
}
